// Stand-in for the maker's platform (Welririx.Core): results, conversions and the component factory.
// The real platform can't be had; this holds only what the Plant module calls.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Security;

namespace Welririx.Core
{
	/// <summary>
	/// How bad a result is. None, Success and Information are one and the same outcome.
	/// </summary>
	public enum ResultSeverity
	{
		None = 0,
		Success = 0,
		Information = 0,
		Warning = 1,
		Error = 2
	}

	/// <summary>
	/// The outcome of a platform or business operation.
	/// </summary>
	public class Result
	{
		/// <summary>Code of the result that says a load found nothing.</summary>
		public const long NoDataFoundCode = 100;

		public Result() : this(0, ResultSeverity.Success, "")
		{
		}

		public Result(long code, ResultSeverity severity, string message)
		{
			Code = code;
			Severity = severity;
			Message = message;
		}

		/// <summary>A new successful result.</summary>
		public static Result Success
		{
			get { return new Result(); }
		}

		/// <summary>A successful result that says nothing was found.</summary>
		public static Result NoDataFound
		{
			get { return new Result(NoDataFoundCode, ResultSeverity.Information, "No data found."); }
		}

		public long Code { get; private set; }
		public ResultSeverity Severity { get; private set; }
		public string Message { get; private set; }

		public bool IsSuccess
		{
			get { return Severity != ResultSeverity.Error; }
		}

		public bool HasFailed
		{
			get { return Severity == ResultSeverity.Error; }
		}

		public bool IsNoDataFound
		{
			get { return Code == NoDataFoundCode && IsSuccess; }
		}

		private int Rank
		{
			get { return (int)Severity * 2 + (IsNoDataFound ? 1 : 0); }
		}

		/// <summary>
		/// Combines two results, keeping the worse one (the left one when they are alike).
		/// </summary>
		public static Result operator +(Result left, Result right)
		{
			if (left == null)
				return right ?? Success;
			if (right == null)
				return left;
			return right.Rank > left.Rank ? right : left;
		}

		public override string ToString()
		{
			return Severity + " " + Code + ": " + Message;
		}
	}

	/// <summary>
	/// Conversions between loosely typed values.
	/// </summary>
	public static class Converter
	{
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull)
				return 0;
			if (value is int)
				return (int)value;
			int parsed;
			if (value is string)
				return int.TryParse(((string)value).Trim(), out parsed) ? parsed : 0;
			return System.Convert.ToInt32(value);
		}
	}

	/// <summary>
	/// The values that stand for "no value".
	/// </summary>
	public static class NullDefault
	{
		public const string StringDefault = "";
	}

	/// <summary>
	/// Creates business components from their monikers (full class names).
	/// </summary>
	public static class ServerApplication
	{
		/// <summary>
		/// Finds the class a moniker names in the loaded assemblies, then in those beside the platform.
		/// </summary>
		public static Type FindType(string moniker)
		{
			if (string.IsNullOrEmpty(moniker))
				return null;
			Type type = Search(moniker);
			if (type == null)
			{
				string dir = Path.GetDirectoryName(typeof(ServerApplication).Assembly.Location);
				foreach (string file in Directory.GetFiles(dir, "*.dll"))
				{
					try { Assembly.LoadFrom(file); }
					catch (BadImageFormatException) { }
				}
				type = Search(moniker);
			}
			return type;
		}

		private static Type Search(string moniker)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
			{
				Type type = assembly.GetType(moniker, false);
				if (type != null && !type.IsAbstract && !type.IsInterface)
					return type;
			}
			return null;
		}

		/// <summary>
		/// Creates the component a moniker names for a user; null when no such class exists.
		/// </summary>
		public static Business.IComponent NewComponent(string moniker, object context, User user)
		{
			Type type = FindType(moniker);
			if (type == null || !typeof(Business.IComponent).IsAssignableFrom(type))
				return null;
			Business.IComponent component = (Business.IComponent)Activator.CreateInstance(type);
			component.User = user ?? User.Current;
			return component;
		}

		public static Business.IComponent NewComponent(string moniker, User user)
		{
			return NewComponent(moniker, null, user);
		}

		/// <summary>
		/// Creates a component of another module of the platform (Property, Security, ...).
		/// </summary>
		public static Business.IComponent NewPlatformAwareComponent(string moniker, User user)
		{
			return NewComponent(moniker, null, user);
		}
	}
}
