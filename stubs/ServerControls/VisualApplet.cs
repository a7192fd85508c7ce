// Stand-in for the maker's platform (Welririx.UI.Web): the visual applet base, its context and component
// list. An applet lives in the ASP.NET session under its InstanceId; the platform Page drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI.Web.Controls;

namespace Welririx.UI.Web
{
	/// <summary>
	/// Who an applet is and which control raised the current event.
	/// </summary>
	public class VContext
	{
		public string InstanceId { get; set; }
		public string SourceID { get; set; }
	}

	/// <summary>
	/// What an applet runs under.
	/// </summary>
	public class AppletContext
	{
		public User CurrentUser { get; set; }
	}

	/// <summary>
	/// The named components an applet works on.
	/// </summary>
	public class CompList : IEnumerable
	{
		private readonly Dictionary<string, IComponent> m_components = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
		private readonly VisualApplet m_applet;

		public CompList(VisualApplet applet)
		{
			m_applet = applet;
		}

		public Result Add(IComponent component, string id)
		{
			if (component == null)
				return new Result(30200, ResultSeverity.Error, "No component for " + id);
			m_components[id] = component;
			return Result.Success;
		}

		/// <summary>Creates the component a moniker names and adds it.</summary>
		public Result Add(string moniker, string id)
		{
			return Add(m_applet.NewComponent(moniker), id);
		}

		public IComponent GetByID(string id)
		{
			IComponent component;
			return id != null && m_components.TryGetValue(id, out component) ? component : null;
		}

		public IEnumerator GetEnumerator()
		{
			return m_components.GetEnumerator();
		}
	}

	/// <summary>
	/// Base of the visual applets: server-side controllers of one or more views.
	/// </summary>
	public abstract class VisualApplet
	{
		public const string HomePage = "~/Default.aspx";
		private readonly Dictionary<string, object> m_state = new Dictionary<string, object>();
		private readonly Stack<string> m_modalReturns = new Stack<string>();
		private readonly List<string> m_messages = new List<string>();
		private static readonly Dictionary<Assembly, ResourceManager> s_strings = new Dictionary<Assembly, ResourceManager>();

		protected VisualApplet()
		{
			VContext = new VContext { InstanceId = "A" + Guid.NewGuid().ToString("N").Substring(0, 12) };
			Context = new AppletContext { CurrentUser = User.Current };
			CompList = new CompList(this);
			Width = 800;
			Height = 600;
		}

		#region Properties
		public VContext VContext { get; private set; }
		public AppletContext Context { get; private set; }
		public CompList CompList { get; private set; }
		public User CurrentUser { get { return Context.CurrentUser; } }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool IsNewWindow { get; set; }
		public bool IsClean { get; set; }

		/// <summary>The page that shows the applet's current view during a request.</summary>
		public Controls.Page Page { get; set; }

		/// <summary>Root of the views.</summary>
		public string PagePath { get { return "~/PagesCALU8"; } }

		/// <summary>Where the browser goes when the request ends (null: stay on the view).</summary>
		public string NavigateUrl { get; private set; }

		/// <summary>A rule to run once the next view has loaded (set when a modal view closes).</summary>
		public string PendingRule { get; set; }

		/// <summary>The arguments of the pending rule.</summary>
		public object[] PendingArgs { get; set; }

		/// <summary>True once the applet has returned to the home page.</summary>
		public bool IsClosed { get; private set; }

		/// <summary>The view the applet shows now.</summary>
		public string CurrentView { get; private set; }

		public string Title { get; private set; }

		/// <summary>The applet that launched this one as its child, or null.</summary>
		public VisualApplet ParentApplet { get; private set; }
		#endregion

		#region Launching
		/// <summary>
		/// Creates the applet a moniker names, sets its defaults and calls its InitView with the arguments.
		/// </summary>
		public static VisualApplet Launch(string moniker, bool newWindow, params object[] args)
		{
			Type type = ServerApplication.FindType(moniker);
			if (type == null || !typeof(VisualApplet).IsAssignableFrom(type))
				throw new ArgumentException("Unknown applet " + moniker);
			VisualApplet applet = (VisualApplet)Activator.CreateInstance(type);
			applet.IsNewWindow = newWindow;
			if (HttpContext.Current != null && HttpContext.Current.Session != null)
				HttpContext.Current.Session[applet.VContext.InstanceId] = applet;
			Result result = applet.SetDefaultValues();
			if (result.IsSuccess)
				result = applet.Invoke("InitView", args ?? new object[0]);
			if (result.HasFailed)
				applet.OpenMessageBox(result.Message);
			applet.SaveStateSettings(false);
			return applet;
		}

		/// <summary>The applet kept in the session under an id, or null.</summary>
		public static VisualApplet Find(string instanceId)
		{
			HttpContext context = HttpContext.Current;
			return instanceId == null || context == null || context.Session == null ? null : context.Session[instanceId] as VisualApplet;
		}

		/// <summary>
		/// Runs a public method of the applet by name: with as many parameters as there are arguments, with a
		/// params array, with no parameters, or with more parameters (the missing ones get their defaults).
		/// </summary>
		public Result Invoke(string name, object[] args)
		{
			MethodInfo[] methods = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == name).ToArray();
			MethodInfo method = methods.FirstOrDefault(m => m.GetParameters().Length == args.Length && !IsParams(m)
					&& m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(fits => fits))
				?? methods.FirstOrDefault(m => m.GetParameters().Length == args.Length && !IsParams(m))
				?? methods.FirstOrDefault(IsParams)
				?? methods.FirstOrDefault(m => m.GetParameters().Length == 0)
				?? methods.FirstOrDefault(m => m.GetParameters().Length > args.Length);
			if (method == null)
				return new Result(30201, ResultSeverity.Error, GetType().Name + " has no rule " + name);
			ParameterInfo[] parameters = method.GetParameters();
			object[] values;
			if (IsParams(method))
				values = new object[] { args };
			else
				values = parameters.Select((p, i) => i < args.Length ? Convert(args[i], p.ParameterType)
					: p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
			try
			{
				return method.Invoke(this, values) as Result ?? Result.Success;
			}
			catch (TargetInvocationException e)
			{
				return new Result(30202, ResultSeverity.Error, "Error: " + e.InnerException.Message);
			}
		}

		private static bool IsParams(MethodInfo method)
		{
			ParameterInfo[] parameters = method.GetParameters();
			return parameters.Length == 1 && parameters[0].IsDefined(typeof(ParamArrayAttribute), false);
		}

		private static object Convert(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value))
				return value;
			return Component.FromStored(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), type);
		}

		/// <summary>
		/// Launches another applet with arguments for its InitView and shows its view.
		/// </summary>
		public Result CallChildApplet(string moniker, object parent, bool newWindow, params object[] args)
		{
			VisualApplet child = Launch(moniker, newWindow, args);
			child.ParentApplet = parent as VisualApplet;
			child.Page = Page;
			Navigate(child.NavigateUrl);
			return Result.Success;
		}
		#endregion

		#region Overridables
		protected virtual Result SetDefaultValues()
		{
			return Result.Success;
		}

		public virtual Result InitView()
		{
			return Result.Success;
		}

		public virtual Result InitView(object key)
		{
			return InitView();
		}

		/// <summary>Shows an .ascx view, hosted by the platform page.</summary>
		protected Result InitView(string ascxUrl)
		{
			return OpenWindow(ascxUrl, Width, Height);
		}

		/// <summary>Called on the first GET of each view.</summary>
		protected virtual Result InitialLoad()
		{
			return Result.Success;
		}

		/// <summary>Runs InitialLoad for the page.</summary>
		public Result RunInitialLoad()
		{
			return InitialLoad();
		}

		protected virtual Result RetrieveStateSettings()
		{
			return Result.Success;
		}

		protected virtual void SaveStateSettings(bool final)
		{
		}

		protected virtual void CleanUpStateSettings()
		{
		}

		/// <summary>Called by the page when a request starts.</summary>
		public Result BeginRequest(Controls.Page page)
		{
			Page = page;
			NavigateUrl = null;
			return RetrieveStateSettings();
		}

		/// <summary>Called by the page when a request ends.</summary>
		public void EndRequest()
		{
			if (IsClosed)
			{
				CleanUpStateSettings();
				if (HttpContext.Current != null && HttpContext.Current.Session != null)
					HttpContext.Current.Session.Remove(VContext.InstanceId);
			}
			else
				SaveStateSettings(false);
		}

		public virtual Result DefaultCancelRule()
		{
			return CloseModalView(false);
		}
		#endregion

		#region State
		protected void SaveStateValue(string name, object value)
		{
			m_state[name] = value;
		}

		protected object GetStateValue(string name)
		{
			object value;
			return m_state.TryGetValue(name, out value) ? value : null;
		}

		protected void ClearStateValue(string name)
		{
			m_state.Remove(name);
		}
		#endregion

		#region Components
		public IComponent NewComponent(string moniker)
		{
			return NewComponent(moniker, CurrentUser);
		}

		public IComponent NewComponent(string moniker, User user)
		{
			return ServerApplication.NewComponent(moniker, null, user ?? CurrentUser);
		}

		/// <summary>The value at "CompListID.Property.Path".</summary>
		public object GetComponentProperty(string bindPath)
		{
			if (string.IsNullOrEmpty(bindPath))
				return null;
			string[] parts = bindPath.Split(new[] { '.' }, 2);
			IComponent component = CompList.GetByID(parts[0]);
			if (parts.Length == 1 || component == null)
				return component;
			Component business = component as Component;
			return business == null ? null : business.GetPathValue(parts[1]);
		}
		#endregion

		#region Navigation
		private void Navigate(string url)
		{
			NavigateUrl = url;
		}

		/// <summary>The URL of a view of this applet.</summary>
		public string ViewUrl(string view)
		{
			string id = "applet=" + VContext.InstanceId;
			if (view.EndsWith(".ascx", StringComparison.OrdinalIgnoreCase))
				return "~/View.aspx?" + id + "&view=" + HttpUtility.UrlEncode(view);
			return view + (view.Contains("?") ? "&" : "?") + id;
		}

		/// <summary>Shows a view (.aspx page or .ascx control) of this applet.</summary>
		public Result OpenWindow(string url, int width, int height)
		{
			CurrentView = url;
			Navigate(ViewUrl(url));
			return Result.Success;
		}

		/// <summary>Shows a popup view of this applet; CloseModalView returns to the current view.</summary>
		public Result OpenModalWindow(string url, int width, int height, string title)
		{
			m_modalReturns.Push(CurrentView);
			Title = title;
			return OpenWindow(url, width, height);
		}

		/// <summary>
		/// Closes the popup view and runs the rule, with the arguments, on the view it was opened from. With no
		/// popup open, closes the applet and runs the rule on its parent's view, or goes back to the home page.
		/// </summary>
		public Result CloseModalView(string rule, params object[] args)
		{
			VisualApplet target = this;
			if (m_modalReturns.Count > 0)
				OpenWindow(m_modalReturns.Pop(), Width, Height);
			else if (ParentApplet != null && !ParentApplet.IsClosed && ParentApplet.CurrentView != null)
			{
				target = ParentApplet;
				IsClosed = true;
				Navigate(ParentApplet.ViewUrl(ParentApplet.CurrentView));
			}
			else
			{
				ReturnToHomePage();
				return Result.Success;
			}
			target.PendingRule = rule;
			target.PendingArgs = args;
			return Result.Success;
		}

		/// <summary>Closes the popup view; with no popup open, closes the applet.</summary>
		public Result CloseModalView(bool runRule)
		{
			return CloseModalView((string)null);
		}

		/// <summary>Closes the applet and goes back to the start page.</summary>
		public void ReturnToHomePage()
		{
			IsClosed = true;
			Navigate(HomePage);
		}
		#endregion

		#region Messages and strings
		public IList<string> Messages
		{
			get { return m_messages; }
		}

		public void OpenMessageBox(string message)
		{
			m_messages.Add(message);
		}

		public void OpenErrorBox(Exception exception)
		{
			m_messages.Add("Error: " + exception.Message);
		}

		public void SetViewTabTitle(string title)
		{
			Title = title;
		}

		/// <summary>A string of the "LocalStrings" resource of the applet's assembly; the key when there is none.</summary>
		public string GetLocalString(string key)
		{
			ResourceManager strings;
			Assembly assembly = GetType().Assembly;
			lock (s_strings)
			{
				if (!s_strings.TryGetValue(assembly, out strings))
				{
					strings = assembly.GetManifestResourceNames().Contains("LocalStrings.resources") ? new ResourceManager("LocalStrings", assembly) : null;
					s_strings[assembly] = strings;
				}
			}
			return (strings == null ? null : strings.GetString(key)) ?? key;
		}

		/// <summary>Loads a local string; a missing one leaves the text as it is and warns.</summary>
		public Result LoadLocalString(ref string text, string key)
		{
			string found = GetLocalString(key);
			if (found == key)
				return new Result(30203, ResultSeverity.Warning, "No local string " + key);
			text = found;
			return Result.Success;
		}
		#endregion

		#region Controls
		public System.Web.UI.Control FindControl(string id)
		{
			return Page == null ? null : Page.FindViewControl(id);
		}

		/// <summary>The name of a control as the page knows it, or null when the view has no such control.</summary>
		public string GetDecoratedName(string id)
		{
			System.Web.UI.Control control = FindControl(id);
			return control == null ? null : control.UniqueID;
		}

		public object GetControlValue(string id)
		{
			IValueControl control = FindControl(id) as IValueControl;
			return control == null ? null : control.Value;
		}

		/// <summary>Sets a control's value, and the component property it is bound to.</summary>
		public void SetControlValue(string id, object value)
		{
			IValueControl control = FindControl(id) as IValueControl;
			if (control == null)
				return;
			control.Value = value;
			Page.Unbind(control);
		}

		public void SetValidationMessage(string id, string message)
		{
			if (Page != null)
				Page.SetValidationMessage(id, message);
			else
				OpenMessageBox(message);
		}

		/// <summary>Checks the required and typed controls of the view; marks those that fail.</summary>
		public bool ValidatePageControls()
		{
			return Page == null || Page.ValidateControls();
		}

		/// <summary>
		/// Loads a user control as the content of the tab (of the tab pane that raised the event) whose
		/// Method is given.
		/// </summary>
		public Result FillTab(string sourceId, string method, string ascxUrl)
		{
			System.Web.UI.Control source = FindControl(sourceId);
			TabPage tab = source as TabPage;
			if (tab == null && source != null)
				tab = Controls.Page.All<TabPage>(source).FirstOrDefault(t => t.Method == method);
			if (tab == null)
				return new Result(30204, ResultSeverity.Error, "No tab " + method);
			return tab.LoadContent(ascxUrl);
		}

		/// <summary>Validates the applets embedded in the view; the platform page embeds none.</summary>
		public Result ValidateChildApplets()
		{
			return Result.Success;
		}
		#endregion
	}
}
