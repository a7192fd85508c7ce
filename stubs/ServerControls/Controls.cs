// Stand-in for the maker's platform (Welririx.UI.Web.Controls): the server controls of the views. They
// render plain HTML, bind to the applet's components through BindType/DataField and post back the rules
// they name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.UI.Web.Controls
{
	internal static class Html
	{
		/// <summary>Writes a control as a field: its caption, the control and its validation message.</summary>
		public static void Field(HtmlTextWriter writer, Control control, string caption, bool required, string message, Action render)
		{
			writer.Write("<span class=\"field\">");
			if (!string.IsNullOrEmpty(caption))
				writer.Write("<label for=\"" + control.ClientID + "\">" + caption + (required ? " *" : "") + "</label> ");
			render();
			if (!string.IsNullOrEmpty(message))
				writer.Write(" <span class=\"validation\">" + HttpUtility.HtmlEncode(message) + "</span>");
			writer.Write("</span>");
		}

		/// <summary>Text of a value, formatted with a format such as "{0:d}".</summary>
		public static string Text(object value, string format)
		{
			if (value == null || (value is DateTime && (DateTime)value == DateTime.MinValue))
				return "";
			if (!string.IsNullOrEmpty(format))
				return string.Format(CultureInfo.InvariantCulture, format, value);
			IFormattable formattable = value as IFormattable;
			return formattable != null ? formattable.ToString(value is DateTime ? "d" : null, CultureInfo.InvariantCulture) : value.ToString();
		}

		/// <summary>Runs a rule of the hosting platform page.</summary>
		public static void RunRule(Control control, string rule, params object[] args)
		{
			Page page = control.Page as Page;
			if (page != null)
				page.RunRule(rule, control.UniqueID, args);
		}
	}

	/// <summary>A captioned text box bound to a component property.</summary>
	public class EditBox : TextBox, IBoundControl, IValidatedControl
	{
		public string Caption { get; set; }
		public string BindType { get; set; }
		public string DataField { get; set; }
		public string Format { get; set; }
		/// <summary>"Number" or "DateTime" to check the text.</summary>
		public string EditType { get; set; }
		/// <summary>Rule run when the text changes.</summary>
		public string Rule { get; set; }
		public string ValidationMessage { get; set; }

		public bool Required
		{
			get { return ViewState["Required"] is bool && (bool)ViewState["Required"]; }
			set { ViewState["Required"] = value; }
		}

		public object Value
		{
			get { return Text; }
			set { Text = Html.Text(value, Format); }
		}

		public string Validate()
		{
			string text = Text.Trim();
			double number;
			DateTime date;
			if (text.Length == 0)
				return Required ? "Required" : null;
			if (EditType == "Number" && !double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
				return "Enter a number";
			if (EditType == "DateTime" && !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				return "Enter a date";
			return null;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			AutoPostBack = !string.IsNullOrEmpty(Rule);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (!string.IsNullOrEmpty(Rule))
				Html.RunRule(this, Rule);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			Html.Field(writer, this, Caption, Required, ValidationMessage, () => base.Render(writer));
		}
	}

	/// <summary>A captioned drop-down list bound to a component property.</summary>
	public class DropDownBox : DropDownList, IBoundControl, IValidatedControl
	{
		public string Caption { get; set; }
		public string BindType { get; set; }
		public string DataField { get; set; }
		public string ValidationMessage { get; set; }

		public bool Required
		{
			get { return ViewState["Required"] is bool && (bool)ViewState["Required"]; }
			set { ViewState["Required"] = value; }
		}

		public object Value
		{
			get { return SelectedValue; }
			set
			{
				string text = Html.Text(value, null);
				if (Items.FindByValue(text) == null)
					Items.Add(text);
				ClearSelection();
				Items.FindByValue(text).Selected = true;
			}
		}

		public string Validate()
		{
			return Required && string.IsNullOrEmpty(SelectedValue) ? "Required" : null;
		}

		protected override void Render(HtmlTextWriter writer)
		{
			Html.Field(writer, this, Caption, Required, ValidationMessage, () => base.Render(writer));
		}
	}

	/// <summary>A check box bound to a component property.</summary>
	public class CheckBox : System.Web.UI.WebControls.CheckBox, IBoundControl
	{
		public string BindType { get; set; }
		public string DataField { get; set; }

		public object Value
		{
			get { return Checked; }
			set { Checked = value is bool ? (bool)value : Convert.ToString(value) == "True"; }
		}
	}

	/// <summary>A text, optionally bound to a component property.</summary>
	public class Label : System.Web.UI.WebControls.Label, IBoundControl
	{
		public string BindType { get; set; }
		public string DataField { get; set; }
		public string Format { get; set; }

		public object Value
		{
			get { return Text; }
			set { Text = HttpUtility.HtmlEncode(Html.Text(value, Format)); }
		}
	}

	/// <summary>A text of the view.</summary>
	public class TextTemplate : System.Web.UI.WebControls.Label
	{
	}

	/// <summary>A button that runs the applet rule it names.</summary>
	public class Button : System.Web.UI.WebControls.Button
	{
		public string Rule { get; set; }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			Html.RunRule(this, Rule);
		}
	}

	/// <summary>The bar of a view's buttons (Next, Finish, Cancel ...).</summary>
	[ParseChildren(false)]
	public class NavigationBar : Panel
	{
		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Class, "navigationbar");
			base.AddAttributesToRender(writer);
		}
	}

	/// <summary>A captioned group of controls.</summary>
	[ParseChildren(false)]
	public class GroupBox : Panel
	{
		public string Caption
		{
			get { return GroupingText; }
			set { GroupingText = value; }
		}
	}

	/// <summary>A captioned area of controls.</summary>
	[ParseChildren(false)]
	public class GroupArea : GroupBox
	{
	}

	/// <summary>Layout hints of the maker's designer; they render nothing.</summary>
	public class NewColumnLayout : WebControl
	{
		protected override void Render(HtmlTextWriter writer)
		{
		}
	}

	public class GridLayout : NewColumnLayout
	{
	}

	/// <summary>A layout that holds content: it renders its children.</summary>
	[ParseChildren(false)]
	public class ContentLayout : Panel
	{
	}

	/// <summary>Ties the user-control containers of a view to the applet's components; it renders nothing.</summary>
	public class UCCBindOverride : WebControl
	{
		protected override void Render(HtmlTextWriter writer)
		{
		}
	}

	/// <summary>Holds a user control of another module.</summary>
	[ParseChildren(false)]
	public class UserControlContainer : Panel
	{
	}

	#region Grid
	/// <summary>A column of a grid: a header and the item property it shows.</summary>
	public class GridColumn : WebControl
	{
		public string DataField { get; set; }
		public string HeaderText { get; set; }

		protected override void Render(HtmlTextWriter writer)
		{
		}
	}

	/// <summary>One row of a grid.</summary>
	[Serializable]
	public class GridRow
	{
		public string Key;
		public Dictionary<string, string> Cells = new Dictionary<string, string>();
	}

	/// <summary>
	/// The value of a grid: its rows, the collection it is bound to and the keys the user deleted.
	/// </summary>
	[Serializable]
	public class GridState
	{
		public GridState()
		{
			Rows = new List<GridRow>();
			DeletedKeys = new object[0];
		}

		public string Bind { get; set; }
		public List<GridRow> Rows { get; private set; }
		public object[] DeletedKeys { get; set; }
		/// <summary>True once the rows show the bound collection.</summary>
		public bool Loaded { get; set; }

		public string AddRow(object key)
		{
			GridRow row = new GridRow { Key = Convert.ToString(key, CultureInfo.InvariantCulture) };
			Rows.Add(row);
			return row.Key;
		}

		public Result SetCellData(string rowKey, string column, object value)
		{
			GridRow row = Rows.FirstOrDefault(r => r.Key == rowKey);
			if (row == null)
				return new Result(30300, ResultSeverity.Error, "No grid row " + rowKey);
			Component reference = value as Component;
			row.Cells[column] = Html.Text(reference != null ? reference.KeyValue : value, null);
			return Result.Success;
		}

		public void ClearData()
		{
			Rows.Clear();
		}

		/// <summary>Drops the deleted rows.</summary>
		public Result AcceptEdits()
		{
			Rows.RemoveAll(r => DeletedKeys.Any(k => Convert.ToString(k, CultureInfo.InvariantCulture) == r.Key));
			DeletedKeys = new object[0];
			return Result.Success;
		}

		/// <summary>Shows the bound collection again when the grid renders.</summary>
		public Result Refresh(bool reload)
		{
			if (reload && Bind != null)
				Loaded = false;
			return Result.Success;
		}
	}

	/// <summary>
	/// A table of rows: those the applet adds, or the items of the collection named by Bind. With a
	/// DeleteRule each row has a Delete button that runs it (the grid's value then lists the deleted key).
	/// </summary>
	[ParseChildren(false)]
	public class Grid : WebControl, IValueControl, IPostBackEventHandler
	{
		public string Caption { get; set; }
		public string EmptyText { get; set; }
		/// <summary>Item property whose value keys a row; the item's key when empty.</summary>
		public string KeyField { get; set; }
		public string DeleteRule { get; set; }

		public string Bind
		{
			get { return State.Bind; }
			set { State.Bind = value; }
		}

		public GridState State
		{
			get
			{
				GridState state = ViewState["State"] as GridState;
				if (state == null)
					ViewState["State"] = state = new GridState();
				return state;
			}
		}

		public object Value
		{
			get { return State; }
			set { }
		}

		public IEnumerable<GridColumn> Columns
		{
			get { return Controls.OfType<GridColumn>(); }
		}

		public string AddRow(object key)
		{
			return State.AddRow(key);
		}

		public Result SetCellData(string rowKey, string column, object value)
		{
			return State.SetCellData(rowKey, column, value);
		}

		/// <summary>Fills the rows from the bound collection.</summary>
		private void LoadRows()
		{
			Page page = Page as Page;
			ComponentCollection items = page == null || page.Applet == null ? null : page.Applet.GetComponentProperty(Bind) as ComponentCollection;
			if (items == null)
				return;
			State.ClearData();
			foreach (Component item in items)
			{
				string key = State.AddRow(string.IsNullOrEmpty(KeyField) ? item.KeyValue : item.GetPathValue(KeyField));
				foreach (GridColumn column in Columns.Where(c => !string.IsNullOrEmpty(c.DataField)))
					State.SetCellData(key, column.ID, item.GetPathValue(column.DataField));
			}
			State.Loaded = true;
		}

		public void RaisePostBackEvent(string eventArgument)
		{
			if (eventArgument != null && eventArgument.StartsWith("delete:"))
			{
				State.DeletedKeys = new object[] { eventArgument.Substring("delete:".Length) };
				Html.RunRule(this, DeleteRule);
			}
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			ViewState.SetItemDirty("State", true);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			if (!State.Loaded && !string.IsNullOrEmpty(Bind))
				LoadRows();
			List<GridColumn> columns = Columns.Where(c => c.Visible).ToList();
			writer.Write("<table class=\"grid\" id=\"" + ClientID + "\">");
			if (!string.IsNullOrEmpty(Caption))
				writer.Write("<caption>" + Caption + "</caption>");
			writer.Write("<tr>" + string.Concat(columns.Select(c => "<th>" + HttpUtility.HtmlEncode(c.HeaderText ?? c.ID) + "</th>")) + "</tr>");
			foreach (GridRow row in State.Rows)
			{
				writer.Write("<tr>");
				foreach (GridColumn column in columns)
				{
					string text;
					row.Cells.TryGetValue(column.ID, out text);
					writer.Write("<td>" + HttpUtility.HtmlEncode(text ?? "") + "</td>");
				}
				if (!string.IsNullOrEmpty(DeleteRule))
					writer.Write("<td><a href=\"javascript:" + Page.ClientScript.GetPostBackEventReference(this, "delete:" + row.Key).Replace("\"", "&quot;") + "\">Delete</a></td>");
				writer.Write("</tr>");
			}
			if (State.Rows.Count == 0 && !string.IsNullOrEmpty(EmptyText))
				writer.Write("<tr><td colspan=\"" + Math.Max(1, columns.Count) + "\">" + HttpUtility.HtmlEncode(EmptyText) + "</td></tr>");
			writer.Write("</table>");
		}
	}
	#endregion

	#region Tabs
	/// <summary>A set of tab pages, one shown at a time.</summary>
	[ParseChildren(false)]
	public class TabPane : Panel
	{
		public string CurrentTab { get; set; }
	}

	/// <summary>A tab whose content an applet rule (Method) fills.</summary>
	[ParseChildren(false)]
	public class TabPage : Panel
	{
		public string AppletId { get; set; }
		public string Method { get; set; }
		public string Caption { get; set; }

		/// <summary>Loads a user control as the tab's content.</summary>
		public Result LoadContent(string url)
		{
			Controls.Clear();
			Controls.Add(Page.LoadControl(url));
			return Result.Success;
		}
	}
	#endregion

	#region Controls of other views
	/// <summary>Refers to an asset by its key.</summary>
	public class AssetControl : EditBox
	{
		public string AssetType { get; set; }
	}

	/// <summary>A from-to range of a search.</summary>
	public class SearchRange : WebControl
	{
	}

	/// <summary>The layout of a search view: criteria and result list.</summary>
	[ParseChildren(false)]
	public class SearchGridLayout : Panel
	{
	}

	/// <summary>Ties a grid to a map.</summary>
	public class GridMapCoordinatorControl : WebControl
	{
	}

	/// <summary>Comments of a record.</summary>
	public class HTMLComments : WebControl
	{
	}

	/// <summary>Attachments of a record.</summary>
	public class AttachmentsCtl : WebControl
	{
	}
	#endregion
}
