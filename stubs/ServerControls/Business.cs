// Stand-in for the maker's platform (Welririx.Core.Business): business components and collections that
// really store and query through Welririx.DataInterface.Storage.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Welririx.Core.Data;
using Welririx.DataInterface;
using Welririx.Security;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A business component or a collection of them.
	/// </summary>
	public interface IComponent
	{
		User User { get; set; }
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		Result Load();
		Result LoadByKey();
		Result LoadByID();
		Result Load(DBOperativeCollection includes, DBOperativeCollection criteria);
		Result Save();
		Result Delete();
		Result Clear();
		Result CopyFrom(IComponent source, bool copyKey);
	}

	/// <summary>
	/// Base of the business components. The persistent state is the public read/write properties of the
	/// derived classes; the one marked [Key] is the key, a property holding another component is stored as
	/// that component's key, and a get-only ComponentCollection property holds child components.
	/// </summary>
	public abstract class Component : IComponent
	{
		private const int MaxDepth = 3;
		private static readonly ConcurrentDictionary<Type, PropertyInfo[]> s_properties = new ConcurrentDictionary<Type, PropertyInfo[]>();
		private static readonly ConcurrentDictionary<Type, string[]> s_families = new ConcurrentDictionary<Type, string[]>();

		/// <summary>A new component; its text properties hold the platform's empty string, not null.</summary>
		protected Component()
		{
			AutoLoad = true;
			foreach (PropertyInfo property in PersistentProperties(GetType()).Where(p => p.PropertyType == typeof(string)))
				property.SetValue(this, NullDefault.StringDefault, null);
		}

		public User User { get; set; }
		public bool AutoLoad { get; set; }
		public bool ProcessCollectionsRecursively { get; set; }

		#region Reflection
		/// <summary>The persistent properties of a class.</summary>
		public static PropertyInfo[] PersistentProperties(Type type)
		{
			return s_properties.GetOrAdd(type, t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
					&& typeof(Component).IsAssignableFrom(p.DeclaringType) && p.DeclaringType != typeof(Component)
					&& !typeof(ComponentCollection).IsAssignableFrom(p.PropertyType)
					&& !p.IsDefined(typeof(NotMappedAttribute), true))
				.ToArray());
		}

		/// <summary>The monikers of a class and of every class derived from it.</summary>
		public static string[] Family(Type type)
		{
			return s_families.GetOrAdd(type, t => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
				.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } })
				.Where(x => t.IsAssignableFrom(x) && !x.IsAbstract && !x.IsInterface).Select(x => x.FullName).Distinct().ToArray());
		}

		private PropertyInfo KeyProperty
		{
			get { return PersistentProperties(GetType()).FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute), true)); }
		}

		/// <summary>The component's key, or null while it has none.</summary>
		public object KeyValue
		{
			get
			{
				PropertyInfo key = KeyProperty;
				object value = key == null ? null : key.GetValue(this, null);
				return IsDefault(value) ? null : value;
			}
		}

		private static PropertyInfo Find(Type type, string name)
		{
			return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
				?? type.GetInterfaces().Select(i => i.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)).FirstOrDefault(p => p != null);
		}

		/// <summary>
		/// The value at a dotted property path ("InspectionType.InspectionType"); null where a step is missing.
		/// </summary>
		public object GetPathValue(string path)
		{
			object current = this;
			foreach (string step in path.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (current == null)
					return null;
				PropertyInfo property = Find(current.GetType(), step);
				if (property == null)
					return null;
				current = property.GetValue(current, null);
			}
			return current;
		}

		/// <summary>
		/// Sets the value at a dotted property path, converting text to the property's type.
		/// </summary>
		public bool SetPathValue(string path, object value)
		{
			string[] steps = path.Split('.');
			object owner = this;
			for (int i = 0; i < steps.Length - 1 && owner != null; i++)
			{
				PropertyInfo step = Find(owner.GetType(), steps[i]);
				owner = step == null ? null : step.GetValue(owner, null);
			}
			PropertyInfo property = owner == null ? null : Find(owner.GetType(), steps[steps.Length - 1]);
			if (property == null)
				return false;
			Component reference = property.GetValue(owner, null) as Component;
			if (reference != null)
			{
				PropertyInfo key = reference.KeyProperty;
				reference.Clear();
				if (key != null)
					key.SetValue(reference, FromStored(Convert.ToString(value, CultureInfo.InvariantCulture), key.PropertyType), null);
				return true;
			}
			if (!property.CanWrite)
				return false;
			object converted = value == null || property.PropertyType.IsInstanceOfType(value) ? value
				: FromStored(Convert.ToString(value, CultureInfo.InvariantCulture), property.PropertyType);
			Component nested = owner as Component;
			object given = null;
			bool lookUp = nested != null && nested != this && !Equals(property.GetValue(owner, null), converted) && nested.KeyProperty != null
				&& nested.KeyProperty.Name != property.Name;
			if (lookUp)
			{
				// A referenced component given by another property than its key is looked up by it again; when
				// none has the value, the reference stays.
				given = nested.KeyProperty.GetValue(nested, null);
				nested.KeyProperty.SetValue(nested, FromStored(null, nested.KeyProperty.PropertyType), null);
			}
			property.SetValue(owner, converted, null);
			if (lookUp && nested.KeyValue == null && nested.Load().IsNoDataFound)
				nested.KeyProperty.SetValue(nested, given, null);
			return true;
		}
		#endregion

		#region Conversion
		private static bool IsDefault(object value)
		{
			if (value == null)
				return true;
			Component component = value as Component;
			if (component != null)
				return component.KeyValue == null;
			if (value is string)
				return ((string)value).Length == 0;
			if (value is DateTime)
				return (DateTime)value == DateTime.MinValue;
			if (value is bool)
				return !(bool)value;
			if (value is IConvertible && !(value is Enum))
				return Convert.ToDouble(value, CultureInfo.InvariantCulture) == 0;
			return false;
		}

		private static string ToStored(object value)
		{
			if (value == null)
				return null;
			Component component = value as Component;
			if (component != null)
				return ToStored(component.KeyValue);
			if (value is DateTime)
				return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
			IFormattable formattable = value as IFormattable;
			return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
		}

		/// <summary>Converts stored or posted text to a property type; unreadable text gives the type's default.</summary>
		public static object FromStored(string text, Type type)
		{
			Type inner = Nullable.GetUnderlyingType(type) ?? type;
			try
			{
				if (inner == typeof(string))
					return text ?? NullDefault.StringDefault;
				if (string.IsNullOrEmpty(text))
					return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
				if (inner.IsEnum)
					return Enum.Parse(inner, text, true);
				if (inner == typeof(DateTime))
					return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
				if (inner == typeof(bool))
					return text == "on" || bool.Parse(text);
				return Convert.ChangeType(text, inner, CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
			}
		}
		#endregion

		#region State
		/// <summary>The persistent state as stored text.</summary>
		private Dictionary<string, string> ToData()
		{
			Dictionary<string, string> data = new Dictionary<string, string>();
			foreach (PropertyInfo property in PersistentProperties(GetType()))
			{
				object value = property.GetValue(this, null);
				Component reference = value as Component;
				if (reference != null && reference.KeyValue == null && reference.HasText())
					reference.Load();
				data[property.Name] = ToStored(value);
			}
			return data;
		}

		/// <summary>True when a text property is set: a reference given by its text (a parcel ID) is looked up by it.</summary>
		private bool HasText()
		{
			return PersistentProperties(GetType()).Any(p => p.PropertyType == typeof(string) && !IsDefault(p.GetValue(this, null)));
		}

		/// <summary>Fills the persistent state from a stored row, loading referenced components by their keys.</summary>
		private void FromData(Dictionary<string, string> data, int depth)
		{
			foreach (PropertyInfo property in PersistentProperties(GetType()))
			{
				string text;
				if (!data.TryGetValue(property.Name, out text))
					continue;
				if (typeof(IComponent).IsAssignableFrom(property.PropertyType))
				{
					Component reference = property.GetValue(this, null) as Component;
					if (reference == null && !property.PropertyType.IsAbstract && !property.PropertyType.IsInterface)
					{
						reference = (Component)Activator.CreateInstance(property.PropertyType);
						property.SetValue(this, reference, null);
					}
					if (reference == null)
						continue;
					reference.Clear();
					PropertyInfo key = reference.KeyProperty;
					if (key != null && text != null)
					{
						key.SetValue(reference, FromStored(text, key.PropertyType), null);
						if (depth < MaxDepth)
							reference.LoadRows(reference.Family(), ToStored(reference.KeyValue), null, depth + 1);
					}
				}
				else
					property.SetValue(this, FromStored(text, property.PropertyType), null);
			}
		}

		private string[] Family()
		{
			return Family(GetType());
		}

		private IEnumerable<ComponentCollection> Children()
		{
			return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => typeof(ComponentCollection).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0
					&& !p.IsDefined(typeof(NotMappedAttribute), true))
				.Select(p => (ComponentCollection)p.GetValue(this, null)).Where(c => c != null && c.ParentProperty != null);
		}
		#endregion

		#region Loading
		/// <summary>
		/// Loads the first stored row of this class that satisfies the test; NoDataFound when none does.
		/// </summary>
		private Result LoadRows(string[] family, string key, Func<StoredRow, bool> test, int depth)
		{
			foreach (StoredRow row in Storage.Select(family, key))
			{
				if (test != null && !test(row))
					continue;
				FromData(row.Data, depth);
				if (depth == 0 && AutoLoad)
				{
					foreach (ComponentCollection children in Children())
					{
						children.ParentKey = KeyValue;
						children.Load();
					}
				}
				return Result.Success;
			}
			return Result.NoDataFound;
		}

		/// <summary>
		/// Loads the stored component whose named properties equal this one's.
		/// </summary>
		protected Result LoadBy(params string[] propertyNames)
		{
			Dictionary<string, string> wanted = new Dictionary<string, string>();
			foreach (string name in propertyNames)
				wanted[name] = ToStored(GetPathValue(name)) ?? "";
			return LoadRows(Family(), null, row => wanted.All(w =>
			{
				string stored;
				row.Data.TryGetValue(w.Key, out stored);
				return string.Equals(stored ?? "", w.Value, StringComparison.OrdinalIgnoreCase);
			}), 0);
		}

		/// <summary>Loads by the properties already set.</summary>
		public virtual Result Load()
		{
			string[] set = PersistentProperties(GetType()).Where(p => !IsDefault(p.GetValue(this, null))).Select(p => p.Name).ToArray();
			return set.Length == 0 ? Result.NoDataFound : LoadBy(set);
		}

		/// <summary>Loads by the key.</summary>
		public virtual Result LoadByKey()
		{
			object key = KeyValue;
			return key == null ? Result.NoDataFound : LoadRows(Family(), ToStored(key), null, 0);
		}

		/// <summary>Loads by the user-given ID.</summary>
		public virtual Result LoadByID()
		{
			return LoadBy("ID");
		}

		/// <summary>Loads the first component of the included class that satisfies every criterion.</summary>
		public virtual Result Load(DBOperativeCollection includes, DBOperativeCollection criteria)
		{
			foreach (StoredRow row in Storage.Select(Family(), null))
			{
				Component candidate = (Component)Activator.CreateInstance(GetType());
				candidate.FromData(row.Data, 1);
				if (criteria == null || criteria.Matches(candidate))
					return LoadRows(Family(), row.Key, null, 0);
			}
			return Result.NoDataFound;
		}

		/// <summary>
		/// The stored components of a class that satisfy every criterion.
		/// </summary>
		public static List<Component> Query(Type type, DBOperativeCollection criteria)
		{
			List<Component> found = new List<Component>();
			foreach (StoredRow row in Storage.Select(Family(type), null))
			{
				Component candidate = (Component)Activator.CreateInstance(ServerApplication.FindType(row.Moniker) ?? type);
				candidate.FromData(row.Data, 1);
				if (criteria == null || criteria.Matches(candidate))
					found.Add(candidate);
			}
			return found;
		}
		#endregion

		#region Writing
		/// <summary>
		/// Adds the component (allocating its key) or updates the stored one; with ProcessCollectionsRecursively
		/// the child collections are saved too.
		/// </summary>
		public virtual Result Save()
		{
			PropertyInfo keyProperty = KeyProperty;
			if (keyProperty == null)
				return new Result(30100, ResultSeverity.Error, GetType().Name + " has no key.");
			string moniker = GetType().FullName;
			Dictionary<string, string> data = ToData();
			string key = ToStored(KeyValue);
			if (key != null)
			{
				StoredRow existing = Storage.Select(Family(), key).FirstOrDefault();
				if (existing != null)
				{
					moniker = existing.Moniker;
					foreach (KeyValuePair<string, string> pair in data)
						existing.Data[pair.Key] = pair.Value;
					data = existing.Data;
				}
			}
			else if (keyProperty.PropertyType != typeof(int) && keyProperty.PropertyType != typeof(long))
				return new Result(30101, ResultSeverity.Error, GetType().Name + " needs a " + keyProperty.Name + ".");
			key = Storage.Write(moniker, key, data);
			keyProperty.SetValue(this, FromStored(key, keyProperty.PropertyType), null);
			if (keyProperty.PropertyType != typeof(string))
			{
				data[keyProperty.Name] = key;
				Storage.Write(moniker, key, data);
			}
			Result result = Result.Success;
			if (ProcessCollectionsRecursively)
			{
				foreach (ComponentCollection children in Children())
				{
					children.ParentKey = KeyValue;
					result += children.Save();
				}
			}
			return result;
		}

		/// <summary>Deletes the stored component; NoDataFound when there is none.</summary>
		public virtual Result Delete()
		{
			object key = KeyValue;
			if (key == null || Storage.Delete(Family(), ToStored(key)) == 0)
				return Result.NoDataFound;
			return Result.Success;
		}

		/// <summary>Resets every persistent property to the value of a new component.</summary>
		public virtual Result Clear()
		{
			Component fresh = (Component)Activator.CreateInstance(GetType());
			foreach (PropertyInfo property in PersistentProperties(GetType()))
				property.SetValue(this, property.GetValue(fresh, null), null);
			return Result.Success;
		}

		/// <summary>Copies the persistent properties of another component, its key only when asked.</summary>
		public virtual Result CopyFrom(IComponent source, bool copyKey)
		{
			Component from = source as Component;
			if (from == null)
				return new Result(30102, ResultSeverity.Error, "Nothing to copy from.");
			PropertyInfo key = KeyProperty;
			foreach (PropertyInfo property in PersistentProperties(GetType()))
			{
				PropertyInfo other = Find(from.GetType(), property.Name);
				if (other == null || (!copyKey && key != null && property.Name == key.Name))
					continue;
				object value = other.GetValue(from, null);
				Component reference = property.GetValue(this, null) as Component;
				if (reference != null && value is Component)
					reference.CopyValues((Component)value);
				else if (!(value is Component) && property.PropertyType.IsInstanceOfType(value) || value == null)
					property.SetValue(this, value, null);
			}
			return Result.Success;
		}

		/// <summary>Makes a reference refer to what another one refers to: the key and the plain values.</summary>
		private void CopyValues(Component from)
		{
			Clear();
			foreach (PropertyInfo property in PersistentProperties(GetType()).Where(p => !typeof(IComponent).IsAssignableFrom(p.PropertyType)))
			{
				PropertyInfo other = Find(from.GetType(), property.Name);
				if (other != null)
					property.SetValue(this, other.GetValue(from, null), null);
			}
		}
		#endregion
	}

	/// <summary>
	/// A list of components of one class (the item moniker: the collection's own class name without
	/// "Collection", unless given). Load() fills it with the stored items that match the collection's filter
	/// properties (its own public read/write properties, and the parent key of a child collection).
	/// </summary>
	public class ComponentCollection : IComponent, IEnumerable
	{
		private readonly List<IComponent> m_items = new List<IComponent>();
		private readonly string m_itemMoniker;

		public ComponentCollection()
		{
		}

		/// <param name="itemMoniker">Class of the items.</param>
		/// <param name="parentProperty">Property of an item that holds the owning component.</param>
		public ComponentCollection(string itemMoniker, string parentProperty)
		{
			m_itemMoniker = itemMoniker;
			ParentProperty = parentProperty;
		}

		public User User { get; set; }
		public bool AutoLoad { get; set; }
		public bool ProcessCollectionsRecursively { get; set; }

		public string ItemMoniker
		{
			get
			{
				string name = GetType().FullName;
				return m_itemMoniker ?? (name.EndsWith("Collection") ? name.Substring(0, name.Length - "Collection".Length) : name);
			}
		}

		/// <summary>Item property that refers to the owner of a child collection.</summary>
		public string ParentProperty { get; private set; }

		/// <summary>Key of the owner of a child collection.</summary>
		public object ParentKey { get; set; }

		public int Count
		{
			get { return m_items.Count; }
		}

		public IComponent this[int index]
		{
			get { return m_items[index]; }
		}

		public Result Add(IComponent component)
		{
			if (component == null)
				return new Result(30103, ResultSeverity.Error, "No component to add.");
			m_items.Add(component);
			return Result.Success;
		}

		public Result Remove(IComponent component)
		{
			return m_items.Remove(component) ? Result.Success : Result.NoDataFound;
		}

		public IEnumerator GetEnumerator()
		{
			return m_items.ToList().GetEnumerator();
		}

		/// <summary>The conditions of the filter properties that are set.</summary>
		private DBOperativeCollection Filters()
		{
			DBOperativeCollection filters = new DBOperativeCollection();
			foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!property.CanWrite || property.DeclaringType == typeof(ComponentCollection))
					continue;
				object value = property.GetValue(this, null);
				if (value != null && !"".Equals(value) && !(property.PropertyType.IsValueType && value.Equals(Activator.CreateInstance(property.PropertyType))))
					filters.Add(new IDOperativeByCommonID("", "Item." + property.Name, value));
			}
			if (ParentProperty != null)
				filters.Add(new IDOperativeByCommonID("", "Item." + ParentProperty, ParentKey));
			return filters;
		}

		/// <summary>Loads the items that match the filter properties and the criteria.</summary>
		public virtual Result Load(DBOperativeCollection includes, DBOperativeCollection criteria)
		{
			m_items.Clear();
			Type type = ServerApplication.FindType(ItemMoniker);
			if (type == null)
				return new Result(30104, ResultSeverity.Error, "Unknown class " + ItemMoniker);
			DBOperativeCollection all = Filters();
			if (criteria != null)
				all.AddRange(criteria);
			foreach (Component item in Component.Query(type, all))
			{
				item.User = User;
				m_items.Add(item);
			}
			return m_items.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		public Result Load()
		{
			return Load(null, null);
		}

		public Result LoadByKey()
		{
			return Load();
		}

		public Result LoadByID()
		{
			return Load();
		}

		/// <summary>Saves every item, pointing child items at their owner first.</summary>
		public Result Save()
		{
			Result result = Result.Success;
			foreach (IComponent item in m_items)
			{
				if (ParentProperty != null)
					((Component)item).SetPathValue(ParentProperty, ParentKey);
				result += item.Save();
			}
			return result;
		}

		public Result Delete()
		{
			Result result = Result.Success;
			foreach (IComponent item in m_items)
				result += item.Delete();
			m_items.Clear();
			return result;
		}

		public Result Clear()
		{
			m_items.Clear();
			return Result.Success;
		}

		public Result CopyFrom(IComponent source, bool copyKey)
		{
			m_items.Clear();
			foreach (IComponent item in (ComponentCollection)source)
				m_items.Add(item);
			return Result.Success;
		}
	}
}
