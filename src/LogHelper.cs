/*
 * Writes log messages through a log4net logger named "LOG4NET" and also queues a LogRecord in a
 * public concurrent queue for other code to drain. The static constructor runs once, before any
 * Log method: it makes sure log4net.config exists in the application base directory, writing it
 * from an embedded resource if it is missing, then configures log4net from that file. LogRecord
 * stamps its creation time and builds its text from the key plus the exception details. Error,
 * Warn and Fatal enqueue a record; Info only writes to log4net.
 */
using log4net;
using System;
using System.IO;
using System.Text;
using System.Collections.Concurrent;

namespace LogHelper
{
    /// <summary>
    /// Exception and Key have private getters, so other code reads a record only through Message,
    /// Now and ToString. Example: Key "Save failed" with an exception whose message is "Disk full"
    /// gives "Save failed\r\nDisk full" followed by the stack trace, or nothing after it if the
    /// stack trace is null.
    /// </summary>
    public class LogRecord
    {
        private Exception _Exception = null;
        private string _Key = null;

        /// <summary>
        /// 异常
        /// </summary>
        public Exception Exception { private get => _Exception; set => _Exception = value; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Key { private get => _Key; set => _Key = value; }

        /// <summary>
        /// 要写的日志
        /// </summary>
        public string Message => Exception == null ? Key : Key + "\r\n" + Exception.Message + Exception.StackTrace;

        /// <summary>
        /// 当前时间yyyy-MM-dd HH:mm:ss.fff
        /// </summary>
        public string Now { get; private set; }

        public LogRecord()
        {
            // The timestamp is fixed when the record is built, which is when it is enqueued, not
            // when it is read, and uses local time.
            Now = DateTime.Now.ToString(@"yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Only the first 100 characters of Message are shown.
            return $@"{Now}:{(Message.Length > 100 ? Message.Substring(0, 100) : Message)}";
        }
    }

    /// <summary>
    /// 向日志文件中写入日志
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Log4Net 日志
        /// </summary>
        private static readonly ILog _Logger;

        /// <summary>
        /// 消息队列
        /// </summary>
        public static ConcurrentQueue<LogRecord> CQueue = new ConcurrentQueue<LogRecord>();

        /// <summary>
        /// NOTE: 静态构造函数！
        /// </summary>
        static Log()
        {
            var fullBaseDir = AppDomain.CurrentDomain.BaseDirectory;
            var fullPath = Path.Combine(fullBaseDir, "log4net.config");

            // An existing file is left untouched, so changes made to it on disk persist; only a
            // missing file is recreated.
            if (!File.Exists(fullPath))
            {
                File.WriteAllText(fullPath, LogHelper.Properties.Resources.GetLog4NetConfig(), Encoding.UTF8);
            }

            // This must follow the write above, because log4net reads its settings from this file.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(fullPath));

            _Logger = LogManager.GetLogger("LOG4NET");
        }

        /// <summary>
        /// 记录Error日志
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="ex">异常</param>
        public static void Error(string message, Exception ex = null)
        {
            // With an exception, log4net receives it separately and its layout renders the
            // details; otherwise the single-argument overload is used.
            if (ex != null)
            {
                _Logger.Error(message, ex);
            }
            else
            {
                _Logger.Error(message);
            }

            // Records stay in the queue until some consumer dequeues them.
            CQueue.Enqueue(new LogRecord { Key = message, Exception = ex });
        }

        /// <summary>
        /// 记录Warn日志
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="ex">异常</param>
        public static void Warn(string message, Exception ex = null)
        {
            if (ex != null)
            {
                _Logger.Warn(message, ex);
            }
            else
            {
                _Logger.Warn(message);
            }

            CQueue.Enqueue(new LogRecord { Key = message, Exception = ex });
        }

        /// <summary>
        /// 记录Fatal
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="ex">异常</param>
        public static void Fatal(string message, Exception ex = null)
        {
            if (ex != null)
            {
                _Logger.Fatal(message, ex);
            }
            else
            {
                _Logger.Fatal(message);
            }

            CQueue.Enqueue(new LogRecord { Key = message, Exception = ex });
        }

        /// <summary>
        /// 记录Info
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="ex">异常</param>
        public static void Info(string message, Exception ex = null)
        {
            if (ex != null)
            {
                _Logger.Info(message, ex);
            }
            else
            {
                _Logger.Info(message);
            }
        }
    }
}
