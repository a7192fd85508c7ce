// Stand-in for the maker's platform (Welririx.Core.Data): query operatives applied as filters on property paths.
using System;
using System.Collections.Generic;
using System.Globalization;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	public enum ComparisonOperator
	{
		Equal,
		NotEqual,
		GreaterThan,
		GreaterThanOrEqual,
		LessThan,
		LessThanOrEqual,
		Like
	}

	/// <summary>
	/// One condition on a property path "Class.Property.SubProperty" (the first segment names the class),
	/// or, without a value, the class a query includes.
	/// </summary>
	public class IDOperativeByCommonID
	{
		public IDOperativeByCommonID(string module, string commonID)
		{
			Module = module;
			CommonID = commonID;
			IsInclude = true;
		}

		public IDOperativeByCommonID(string module, string commonID, object value)
			: this(module, commonID, ComparisonOperator.Equal, value)
		{
		}

		public IDOperativeByCommonID(string module, string commonID, ComparisonOperator op, object value)
		{
			Module = module;
			CommonID = commonID;
			Operator = op;
			Value = value;
		}

		public string Module { get; private set; }
		public string CommonID { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
		public bool IsInclude { get; private set; }

		/// <summary>
		/// The property path below the class segment.
		/// </summary>
		public string PropertyPath
		{
			get
			{
				int dot = CommonID.IndexOf('.');
				return dot < 0 ? "" : CommonID.Substring(dot + 1);
			}
		}

		/// <summary>
		/// True when the component's value at the path satisfies the condition.
		/// </summary>
		public bool Matches(Component component)
		{
			if (IsInclude)
				return true;
			return Compare(component.GetPathValue(PropertyPath), Operator, Value);
		}

		/// <summary>
		/// Compares a stored value with a wanted one: numbers as numbers, dates as dates, text without case.
		/// </summary>
		public static bool Compare(object actual, ComparisonOperator op, object wanted)
		{
			IComponent reference = actual as IComponent;
			if (reference != null)
				actual = ((Component)reference).KeyValue;
			int order;
			double a, b;
			DateTime da, db;
			string sa = Convert.ToString(actual, CultureInfo.InvariantCulture) ?? "";
			string sb = Convert.ToString(wanted, CultureInfo.InvariantCulture) ?? "";
			if (op == ComparisonOperator.Like)
				return sa.IndexOf(sb.Replace("%", "").Replace("*", ""), StringComparison.OrdinalIgnoreCase) >= 0;
			if (actual is DateTime || wanted is DateTime)
			{
				if (!DateTime.TryParse(sa, CultureInfo.InvariantCulture, DateTimeStyles.None, out da)
					|| !DateTime.TryParse(sb, CultureInfo.InvariantCulture, DateTimeStyles.None, out db))
					return false;
				order = da.CompareTo(db);
			}
			else if (!(actual is string && wanted is string)
				&& double.TryParse(sa, NumberStyles.Any, CultureInfo.InvariantCulture, out a)
				&& double.TryParse(sb, NumberStyles.Any, CultureInfo.InvariantCulture, out b))
				order = a.CompareTo(b);
			else
				order = string.Compare(sa.Trim(), sb.Trim(), StringComparison.OrdinalIgnoreCase);
			switch (op)
			{
				case ComparisonOperator.NotEqual: return order != 0;
				case ComparisonOperator.GreaterThan: return order > 0;
				case ComparisonOperator.GreaterThanOrEqual: return order >= 0;
				case ComparisonOperator.LessThan: return order < 0;
				case ComparisonOperator.LessThanOrEqual: return order <= 0;
				default: return order == 0;
			}
		}
	}

	/// <summary>
	/// A list of operatives, all of which must hold.
	/// </summary>
	public class DBOperativeCollection : List<IDOperativeByCommonID>
	{
		public bool Matches(Component component)
		{
			return TrueForAll(op => op.Matches(component));
		}
	}
}
