// Stand-in for the vendor's application server framework (Welririx.Core): results of operations.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
	/// <summary>Severity of a result entry. The product spells one severity several ways; each spelling is named here.</summary>
	[Flags]
	public enum ResultSeverity
	{
		Informational = 1,
		Error = 2, ValidationError = 2, Warning = 2, Recoverable = 2, Unknown = 2, ExpectedError = 2, InformInvalid = 2, Exception = 2,
		Critical = 4, Severe = 4, SevereError = 4, Fatal = 4, FatalError = 4, Terminate = 4, SystemInternalError = 4, ContactEngineering = 4,
		Undisplayed = 256
	}

	public enum StandardResultCode : long
	{
		SUCCESS = 0,
		NO_DATA_FOUND = 10,
		CREATE_CHILD = 30
	}

	/// <summary>Result codes as the generated code names them.</summary>
	public static class ResultCode
	{
		public const long NewBO = (long)StandardResultCode.CREATE_CHILD;
	}

	public static class ResultIDs
	{
		public static class FrameworkErrors
		{
			public const long INVALID_VALUE = 28011;
		}
	}

	/// <summary>A result: a list of entries, each with a code, a severity and a description.</summary>
	[Serializable]
	public class Result
	{
		public const long SEVERITY_ERROR_MASK = 0x40000000;

		private readonly List<Result> m_entries;
		private readonly long m_code;
		private readonly ResultSeverity m_severity;
		private readonly string m_description;
		private readonly Exception m_exception;

		private Result(List<Result> entries) { m_entries = entries; }

		public Result(long code, ResultSeverity severity, string message) : this(code, severity, message, null) { }
		public Result(long code, ResultSeverity severity, Exception exception) : this(code, severity, exception == null ? null : exception.Message, exception) { }
		public Result(long code, ResultSeverity severity, string message, Exception exception)
		{
			m_code = code; m_severity = severity; m_description = message; m_exception = exception;
		}
		public Result(object source, long code, ResultSeverity severity, string message) : this(code, severity, message) { }
		public Result(long code, string message)
			: this(code & ~SEVERITY_ERROR_MASK, (code & SEVERITY_ERROR_MASK) != 0 ? ResultSeverity.Error : ResultSeverity.Informational, message) { }

		public static Result Success { get { return new Result(new List<Result>()); } }
		public static Result NoDataFound { get { return new Result((long)StandardResultCode.NO_DATA_FOUND, ResultSeverity.Informational, "No data found"); } }

		private IEnumerable<Result> Entries { get { return m_entries ?? (IEnumerable<Result>)new[] { this }; } }

		public int Count { get { return Entries.Count(); } }
		public Result this[int index] { get { return index < Count ? Entries.ElementAt(index) : Success; } }
		public long Code { get { return m_entries == null ? m_code : (m_entries.Count > 0 ? m_entries[0].Code : 0); } }
		public ResultSeverity Severity { get { return m_entries == null ? m_severity : m_entries.Aggregate((ResultSeverity)0, (s, e) => s | e.Severity); } }
		public string Description { get { return m_entries == null ? m_description : string.Join(Environment.NewLine, m_entries.Select(e => e.Description).Where(d => !string.IsNullOrEmpty(d))); } }
		public Exception Exception { get { return m_entries == null ? m_exception : m_entries.Select(e => e.Exception).FirstOrDefault(e => e != null); } }

		public bool IsSuccess { get { return !Entries.Any(e => (e.m_severity & ~(ResultSeverity.Informational | ResultSeverity.Undisplayed)) != 0); } }
		public bool HasFailed { get { return !IsSuccess; } }
		public bool IsNoDataFound { get { return Entries.Any(e => e.m_code == (long)StandardResultCode.NO_DATA_FOUND); } }

		/// <summary>Returns a result holding this one's entries followed by the other's.</summary>
		public Result Add(Result other)
		{
			return new Result(Entries.Concat(other == null ? Enumerable.Empty<Result>() : other.Entries).ToList());
		}

		public static Result operator +(Result a, Result b)
		{
			return a == null ? (b ?? Success) : a.Add(b);
		}

		public override string ToString() { return Code + ": " + Description; }
	}
}
