// Stand-in for the outside library's Inventec.Core: only the members that the SDA files call.
using System;
using System.Collections;
using System.Collections.Generic;
using Inventec.Common.Logging;

namespace Inventec.Core
{
    /// <summary>
    /// Carries paging in and the count, messages, bug codes and failure flag out of a call.
    /// </summary>
    public class CommonParam
    {
        public bool HasException { get; set; }
        public int? Start { get; set; }
        public int? Limit { get; set; }
        public int? Count { get; set; }
        public List<string> Messages { get; set; } = new List<string>();
        public List<string> BugCodes { get; set; } = new List<string>();
    }

    public class ApiResultObject<T>
    {
        public ApiResultObject(T data, bool success)
        {
            Data = data;
            Success = success;
        }

        public T Data { get; set; }
        public bool Success { get; set; }
    }

    /// <summary>
    /// Base of the workers and facades: input checks that log what they refuse, and the input and
    /// output trace of a call.
    /// </summary>
    public class EntityBase
    {
        public enum LogType { E, W, Error, Warn, Warning, Trace }

        public string Input { get; set; }

        protected void Logging(string message, LogType type)
        {
            LogSystem.Write(type.ToString(), GetType().FullName + ": " + message);
        }

        protected void LogInOut()
        {
            LogInOut(null);
        }

        protected void LogInOut(string output)
        {
            Logging("Input: " + Input + " Output: " + output, LogType.Trace);
        }

        protected bool IsNotNull(object data)
        {
            if (data == null)
                Logging("Du lieu dau vao null.", LogType.Warning);
            return data != null;
        }

        protected bool IsNotNullOrEmpty(string data)
        {
            if (String.IsNullOrEmpty(data))
                Logging("Chuoi dau vao null hoac rong.", LogType.Warning);
            return !String.IsNullOrEmpty(data);
        }

        protected bool IsNotNullOrEmpty(ICollection data)
        {
            bool valid = data != null && data.Count > 0;
            if (!valid)
                Logging("Danh sach dau vao null hoac rong.", LogType.Warning);
            return valid;
        }

        protected bool IsGreaterThanZero(long id)
        {
            if (id <= 0)
                Logging("Id dau vao <= 0: " + id, LogType.Warning);
            return id > 0;
        }
    }
}
