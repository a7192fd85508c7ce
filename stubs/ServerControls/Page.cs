// Stand-in for the maker's platform (Welririx.UI.Web.Controls): the page that hosts an applet's views,
// binds the controls to the applet's components, runs the rules the controls name and applies commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.UI.Web.Controls
{
	/// <summary>A control with a value the applet can read and set.</summary>
	public interface IValueControl
	{
		object Value { get; set; }
	}

	/// <summary>A control bound to the property DataField of the CompList component BindType.</summary>
	public interface IBoundControl : IValueControl
	{
		string BindType { get; }
		string DataField { get; }
	}

	/// <summary>A control that can be required and carries a validation message.</summary>
	public interface IValidatedControl : IValueControl
	{
		bool Required { get; set; }
		string ValidationMessage { get; set; }
		/// <summary>Null when the value is acceptable, else what is wrong.</summary>
		string Validate();
	}

	/// <summary>
	/// The platform page: a view of the applet named by the query string (applet=id), or, with
	/// launch=moniker, the start of a new applet. With view=~/x.ascx it hosts that control.
	/// </summary>
	public class Page : System.Web.UI.Page
	{
		private readonly List<Command> m_commands = new List<Command>();
		private bool m_redirecting;

		public string HeaderTitle { get; set; }

		/// <summary>The applet this view belongs to, or null.</summary>
		public VisualApplet Applet { get; private set; }

		/// <summary>File name of the view shown ("AssetLocationPopup.aspx", "FACUpdateServiceInsp.ascx").</summary>
		public string ViewPage { get; private set; }

		public void AddCommand(Command command)
		{
			m_commands.Add(command);
		}

		#region Request cycle
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			string launch = Request.QueryString["launch"];
			if (launch != null)
			{
				VisualApplet launched = VisualApplet.Launch(launch, false, Request.QueryString.GetValues("arg") ?? new object[0]);
				Redirect(launched.NavigateUrl ?? VisualApplet.HomePage);
				return;
			}
			ViewPage = Path.GetFileName(Request.FilePath);
			Applet = VisualApplet.Find(Request.QueryString["applet"]);
			if (Applet == null)
				return;
			string view = Request.QueryString["view"];
			if (view != null && view.StartsWith("~/") && view.EndsWith(".ascx", StringComparison.OrdinalIgnoreCase))
			{
				Control content = LoadControl(view);
				content.ID = "_ctl0";
				(Form ?? (Control)this).Controls.Add(content);
				ViewPage = Path.GetFileName(view);
			}
			Report(Applet.BeginRequest(this));
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (Applet == null || m_redirecting)
				return;
			if (!IsPostBack)
			{
				Report(Applet.RunInitialLoad());
				string rule = Applet.PendingRule;
				if (rule != null)
				{
					Applet.PendingRule = null;
					// The rule finds the view's controls holding their values.
					foreach (IBoundControl control in All<IBoundControl>(this))
						Bind(control);
					RunRule(rule, null, Applet.PendingArgs);
				}
				foreach (IBoundControl control in All<IBoundControl>(this))
					Bind(control);
			}
			else
			{
				// Controls the first GET's InitialLoad removed stay removed (those shown last time stay).
				string[] shown = ViewState["Shown"] as string[];
				if (shown != null)
				{
					foreach (Control removed in All<Control>(this).Where(c => c.ID != null && !shown.Contains(c.UniqueID)).ToList())
						removed.Parent.Controls.Remove(removed);
				}
				// A label is never posted: nothing is written back from it.
				foreach (IBoundControl control in All<IBoundControl>(this).Where(c => !(c is Label) && (!(c is WebControl) || ((WebControl)c).Enabled)))
					Unbind(control);
			}
		}

		/// <summary>Runs a rule of the applet for the control that raised it.</summary>
		public Result RunRule(string rule, string sourceId, params object[] args)
		{
			if (Applet == null || string.IsNullOrEmpty(rule))
				return Result.Success;
			Applet.VContext.SourceID = sourceId;
			return Report(Applet.Invoke(rule, args ?? new object[0]));
		}

		private Result Report(Result result)
		{
			if (result != null && result.HasFailed && !string.IsNullOrEmpty(result.Message))
				Applet.OpenMessageBox(result.Message);
			return result;
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (Applet == null || m_redirecting)
				return;
			foreach (Command command in m_commands)
				command.Apply(this);
			// Labels show what their components hold once the rules have run.
			foreach (Label label in All<Label>(this))
				Bind(label);
			ViewState["Shown"] = All<Control>(this).Where(c => c.ID != null).Select(c => c.UniqueID).ToArray();
			string target = Applet.NavigateUrl;
			Applet.EndRequest();
			if (target != null)
			{
				Redirect(target);
				return;
			}
		}

		/// <summary>Shows the title and the messages above the view (once its view state is saved).</summary>
		protected override void OnSaveStateComplete(EventArgs e)
		{
			base.OnSaveStateComplete(e);
			if (Applet == null || m_redirecting)
				return;
			string title = HeaderTitle ?? Applet.Title;
			if (title != null && Header != null)
				Title = title;
			StringBuilder html = new StringBuilder();
			if (title != null)
				html.Append("<h2 class=\"title\">").Append(HttpUtility.HtmlEncode(title)).Append("</h2>");
			foreach (string message in Applet.Messages)
				html.Append("<div class=\"messagebox\">").Append(HttpUtility.HtmlEncode(message)).Append("</div>");
			Applet.Messages.Clear();
			(Form ?? (Control)this).Controls.AddAt(0, new LiteralControl(html.ToString()));
		}

		private void Redirect(string url)
		{
			m_redirecting = true;
			Response.Redirect(ResolveUrl(url), false);
			Context.ApplicationInstance.CompleteRequest();
		}

		protected override void Render(HtmlTextWriter writer)
		{
			if (!m_redirecting)
				base.Render(writer);
		}
		#endregion

		#region Controls and binding
		/// <summary>Every control of a kind in the tree below a control.</summary>
		public static IEnumerable<T> All<T>(Control root)
		{
			foreach (Control child in root.Controls)
			{
				if (child is T)
					yield return (T)(object)child;
				foreach (T inner in All<T>(child))
					yield return inner;
			}
		}

		/// <summary>The control of the view with this ID, UniqueID or ClientID.</summary>
		public Control FindViewControl(string id)
		{
			if (string.IsNullOrEmpty(id))
				return null;
			return All<Control>(this).FirstOrDefault(c => c.ID == id) ?? All<Control>(this).FirstOrDefault(c => c.UniqueID == id || c.ClientID == id);
		}

		/// <summary>
		/// The CompList id a view's BindType stands for: itself, or the one a UCCBindOverride maps it to (a
		/// control without a BindType, its DefaultBindType).
		/// </summary>
		public string BindTypeOf(string bindType)
		{
			if (bindType != null && Applet.CompList.GetByID(bindType) != null)
				return bindType;
			foreach (UCCBindOverride map in All<UCCBindOverride>(this))
			{
				if (string.IsNullOrEmpty(bindType) ? map.DefaultBindType != null
					: (map.BindType ?? "").Split(' ').Contains(bindType, StringComparer.OrdinalIgnoreCase))
					return string.IsNullOrEmpty(bindType) ? map.DefaultBindType : map.OverrideBindType;
			}
			return bindType;
		}

		/// <summary>Shows the bound component property in the control (an asset control is given the asset).</summary>
		public void Bind(IBoundControl control)
		{
			string bindType = BindTypeOf(control.BindType);
			if (string.IsNullOrEmpty(control.DataField) || Applet.CompList.GetByID(bindType) == null)
				return;
			object value = Applet.GetComponentProperty(bindType + "." + control.DataField);
			Component reference = value as Component;
			control.Value = reference != null && !(control is AssetControl) ? reference.KeyValue : value;
		}

		/// <summary>Writes the control's value into the bound component property.</summary>
		public void Unbind(IValueControl control)
		{
			IBoundControl bound = control as IBoundControl;
			if (bound == null || string.IsNullOrEmpty(bound.DataField))
				return;
			Component component = Applet.CompList.GetByID(BindTypeOf(bound.BindType)) as Component;
			if (component != null)
				component.SetPathValue(bound.DataField, bound.Value);
		}

		public void SetValidationMessage(string id, string message)
		{
			IValidatedControl control = FindViewControl(id) as IValidatedControl;
			if (control != null)
				control.ValidationMessage = message;
			else
				Applet.OpenMessageBox(message);
		}

		/// <summary>Validates every required or typed control; marks those that fail.</summary>
		public bool ValidateControls()
		{
			bool valid = true;
			foreach (IValidatedControl control in All<IValidatedControl>(this).Where(c => ((Control)c).Visible))
			{
				string problem = control.Validate();
				if (problem != null)
				{
					control.ValidationMessage = problem;
					valid = false;
				}
			}
			return valid;
		}
		#endregion
	}

	/// <summary>The page of an asset's InfoViewer.</summary>
	public class InfoViewerPage : Page
	{
	}

	#region Commands
	/// <summary>Something a rule asks the rendered page to do.</summary>
	public abstract class Command
	{
		public abstract void Apply(Page page);
	}

	/// <summary>Sets an attribute (a property) of a control.</summary>
	public class CmdSetControlAttribute : Command
	{
		public enum AttrStyle
		{
			Required
		}

		private readonly string m_control;
		private readonly string m_attribute;
		private readonly object m_value;

		public CmdSetControlAttribute(string control, string attribute, object value)
		{
			m_control = control;
			m_attribute = attribute;
			m_value = value;
		}

		public CmdSetControlAttribute(string control, AttrStyle attribute, object value)
			: this(control, attribute.ToString(), value)
		{
		}

		public override void Apply(Page page)
		{
			Control control = page.FindViewControl(m_control);
			if (control == null)
				return;
			System.Reflection.PropertyInfo property = control.GetType().GetProperty(m_attribute);
			if (property != null && property.CanWrite)
				property.SetValue(control, Convert.ChangeType(m_value, property.PropertyType), null);
			else if (control is System.Web.UI.WebControls.WebControl)
				((System.Web.UI.WebControls.WebControl)control).Attributes[m_attribute] = Convert.ToString(m_value);
		}
	}

	/// <summary>Shows a validation message at a control.</summary>
	public class CmdSetValidationMsg : Command
	{
		private readonly string m_control;
		private readonly string m_message;

		public CmdSetValidationMsg(string control, string message)
		{
			m_control = control;
			m_message = message;
		}

		public override void Apply(Page page)
		{
			page.SetValidationMessage(m_control, m_message);
		}
	}

	/// <summary>Makes a tab of a tab pane the shown one.</summary>
	public class CmdSetCurrentTab : Command
	{
		private readonly string m_tabPane;
		private readonly string m_tab;

		public CmdSetCurrentTab(string tabPane, string tab)
		{
			m_tabPane = tabPane;
			m_tab = tab;
		}

		public override void Apply(Page page)
		{
			TabPane pane = page.FindViewControl(m_tabPane) as TabPane;
			if (pane != null)
				pane.CurrentTab = m_tab;
		}
	}
	#endregion
}
