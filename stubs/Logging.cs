// Stand-in for the outside library's Inventec.Common.Logging: only the members that the SDA files call.
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Inventec.Common.Logging
{
    /// <summary>
    /// Appends to the log file named by the SDA_LOG setting, sda.log in the working directory by
    /// default.
    /// </summary>
    public static class LogSystem
    {
        private static readonly object locker = new object();

        public static void Error(Exception ex)
        {
            Write("ERROR", ex.ToString());
        }

        public static void Error(string message)
        {
            Write("ERROR", message);
        }

        public static void Warn(Exception ex)
        {
            Write("WARN", ex.ToString());
        }

        public static void Warn(string message)
        {
            Write("WARN", message);
        }

        public static void Warn(string message, Exception ex)
        {
            Write("WARN", message + " " + ex);
        }

        internal static void Write(string level, string message)
        {
            string path = Environment.GetEnvironmentVariable("SDA_LOG") ?? "sda.log";
            lock (locker)
            {
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " " + message + Environment.NewLine);
            }
        }
    }

    public static class LogUtil
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.IgnoreCycles };

        /// <summary>
        /// "name: value" with the value as JSON, or its ToString where it does not serialise.
        /// </summary>
        public static string TraceData(string name, object data)
        {
            string value;
            try
            {
                value = JsonSerializer.Serialize(data, options);
            }
            catch (Exception)
            {
                value = Convert.ToString(data);
            }
            return name + ": " + value + ". ";
        }

        /// <summary>
        /// The name of the variable or member in a lambda such as () => data.
        /// </summary>
        public static string GetMemberName<T>(Expression<Func<T>> expression)
        {
            MemberExpression member = expression.Body as MemberExpression;
            return member != null ? member.Member.Name : expression.Body.ToString();
        }

        public static string TraceDbException(System.Data.Entity.Validation.DbEntityValidationException ex)
        {
            return String.Join("; ", ex.EntityValidationErrors.SelectMany(e => e.ValidationErrors)
                .Select(e => e.PropertyName + ": " + e.ErrorMessage));
        }
    }
}

namespace Inventec.Common.Logging
{
    /// <summary>
    /// Marks a class whose public calls are traced at the given level; the stand-in only carries
    /// the mark.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LogTrace : Attribute
    {
        public enum TraceType { DAO }

        public TraceType LogType { get; set; }
    }
}
