// Stand-in for the Welririx.Core framework: Result, the outcome of every framework and module call.
// A Result keeps all its entries; it adds up (+ / Add) and its severity is the worst of its entries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
    /// <summary>Severity of a result entry. Members that differ only in spelling share a value.</summary>
    public enum ResultSeverity
    {
        None = 0,
        Information = 1,
        Warning = 2,
        WARNING = Warning,
        Validation = 10,
        ValidationError = 11,
        Object = 12,
        Submit = 13,
        Error_Correctable = 14,
        Error = 20,
        ERROR = Error,
        error = Error,
        Failed = 21,
        AppErrorLevel4 = 24,
        Severe = 30,
        SevereError = 31,
        AppErrorLevel7 = 37,
        Critical = 40,
        Exception = 41,
        Halting = 42,
        Fatal = 50,
        FATAL = Fatal,
        FatalError = 51,
        Error_Fatal = 52,
        Terminal = 53,
        UnrecoverableError = 54
    }

    /// <summary>One entry of a Result.</summary>
    public class ResultEntry
    {
        public ResultEntry(long code, ResultSeverity severity, string description, Exception exception)
        {
            Code = code;
            Severity = severity;
            Description = description ?? (exception != null ? exception.Message : string.Empty);
            Exception = exception;
        }

        public long Code { get; }
        public ResultSeverity Severity { get; }
        public string Description { get; }
        public Exception Exception { get; }

        internal bool IsError { get { return Severity >= ResultSeverity.Validation; } }
        internal bool IsPlainSuccess { get { return Code == Result.SuccessCode && Severity == ResultSeverity.None; } }

        public override string ToString()
        {
            return Code + " " + Severity + ": " + Description;
        }
    }

    public class Result : IEnumerable<ResultEntry>
    {
        public const long SuccessCode = 0;
        /// <summary>Code of "no data found" (also a missing child component: ResultCode.NullRecord).</summary>
        public const long NoDataFoundCode = 30;

        private readonly List<ResultEntry> _entries = new List<ResultEntry>();

        public Result(long code, ResultSeverity severity, string description)
            : this(code, severity, description, (Exception)null)
        {
        }

        public Result(long code, ResultSeverity severity, Exception exception)
            : this(code, severity, null, exception)
        {
        }

        public Result(long code, ResultSeverity severity, string description, Exception exception)
        {
            _entries.Add(new ResultEntry(code, severity, description, exception));
        }

        /// <summary>An error with a code and a message.</summary>
        public Result(long code, string description)
            : this(code, ResultSeverity.Error, description, (Exception)null)
        {
        }

        /// <summary>A code with a message and a detail (a text, kept after the message). The detail is typed
        /// object so that a null fourth argument still means "no exception".</summary>
        public Result(long code, ResultSeverity severity, string description, object detail)
            : this(code, severity, detail == null || detail.ToString().Length == 0 ? description : description + " " + detail, (Exception)null)
        {
        }

        /// <summary>The same, with the message before the severity.</summary>
        public Result(long code, string description, ResultSeverity severity, Exception exception)
            : this(code, severity, description, exception)
        {
        }

        /// <summary>A code given as an unsigned number.</summary>
        public Result(ulong code, ResultSeverity severity, string description)
            : this((long)code, severity, description, (Exception)null)
        {
        }

        private Result(IEnumerable<ResultEntry> entries)
        {
            _entries.AddRange(entries);
        }

        public static Result Success
        {
            get { return new Result(SuccessCode, ResultSeverity.None, string.Empty); }
        }

        /// <summary>Nothing was found; counts as success.</summary>
        public static Result NoDataFound
        {
            get { return new Result(NoDataFoundCode, ResultSeverity.Information, "No data found"); }
        }

        public int Count { get { return _entries.Count; } }

        public ResultEntry this[int index] { get { return _entries[index]; } }

        public bool IsSuccess { get { return !_entries.Any(e => e.IsError); } }

        public bool HasFailed { get { return !IsSuccess; } }

        public bool IsWarning
        {
            get { return IsSuccess && _entries.Any(e => e.Severity == ResultSeverity.Warning); }
        }

        public bool IsNoDataFound
        {
            get { return IsSuccess && _entries.Any(e => e.Code == NoDataFoundCode); }
        }

        /// <summary>The worst entry (the first one of the highest severity).</summary>
        private ResultEntry Worst
        {
            get
            {
                ResultEntry worst = _entries[0];
                foreach (ResultEntry e in _entries)
                {
                    if (e.Severity > worst.Severity) worst = e;
                }
                return worst;
            }
        }

        public long Code { get { return Worst.Code; } }
        public ResultSeverity Severity { get { return Worst.Severity; } }
        public string Description { get { return Worst.Description; } }
        public Exception Exception { get { return Worst.Exception; } }

        /// <summary>A new Result with the entries of both; a plain success entry gives way to any other.</summary>
        public Result Add(Result other)
        {
            if (other == null) return new Result(_entries);
            List<ResultEntry> all = _entries.Concat(other._entries).Where(e => !e.IsPlainSuccess).ToList();
            if (all.Count == 0) return Success;
            return new Result(all);
        }

        public Result Add(long code, ResultSeverity severity, string description)
        {
            return Add(new Result(code, severity, description));
        }

        public Result Add(long code, ResultSeverity severity, string description, Exception exception)
        {
            return Add(new Result(code, severity, description, exception));
        }

        public static Result operator +(Result left, Result right)
        {
            if (ReferenceEquals(left, null)) return right;
            return left.Add(right);
        }

        /// <summary>Two results are equal when they hold the same codes with the same severities, in order
        /// (so that `result == Result.NoDataFound` asks whether nothing was found).</summary>
        public static bool operator ==(Result left, Result right)
        {
            if (ReferenceEquals(left, right)) return true;
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null)) return false;
            return left.Equals(right);
        }

        public static bool operator !=(Result left, Result right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            Result other = obj as Result;
            if (ReferenceEquals(other, null) || other._entries.Count != _entries.Count) return false;
            for (int i = 0; i < _entries.Count; i++)
            {
                if (_entries[i].Code != other._entries[i].Code || _entries[i].Severity != other._entries[i].Severity)
                    return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (ResultEntry e in _entries)
                hash = hash * 31 + e.Code.GetHashCode() * 7 + (int)e.Severity;
            return hash;
        }

        public IEnumerator<ResultEntry> GetEnumerator()
        {
            return _entries.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return string.Join("; ", _entries.Select(e => e.ToString()));
        }
    }

    /// <summary>Result codes the module names. Codes shared with the module's literals keep their values.</summary>
    public enum ResultCode : long
    {
        Success = 0,
        NullRecord = Result.NoDataFoundCode,
        ErrorNotEffective = 2029,
        Component_AddError = 2031,
        Component_UpdateError = 2032,
        Component_DeleteError = 2033,
        ComponentErrorInvalidValue = 28011,
        Component_ErrorInvalidValue = ComponentErrorInvalidValue,
        ErrorRequired = 28012,
        ErrorInvalidRecord = 28013
    }
}
