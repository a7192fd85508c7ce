// Stand-in for the maker's platform (Welririx.UI.Web.Controls): the server controls of the views. They
// render plain HTML, bind to the applet's components through BindType/DataField and post back the rules
// they name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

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

		/// <summary>A link that posts back to a control with an argument.</summary>
		public static string PostBackLink(Control control, string argument, string text)
		{
			return "<a href=\"javascript:" + HttpUtility.HtmlAttributeEncode(control.Page.ClientScript.GetPostBackEventReference(control, argument)) + "\">"
				+ HttpUtility.HtmlEncode(text) + "</a>";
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

		public virtual object Value
		{
			get { return Text; }
			set { Text = Html.Text(value, Format); }
		}

		public virtual string Validate()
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

		/// <summary>The designer's &lt;Layout&gt; hints among the children are not shown.</summary>
		protected override void AddParsedSubObject(object obj)
		{
			LiteralControl text = obj as LiteralControl;
			if (text != null)
				text.Text = Regex.Replace(text.Text, "<Layout>.*?</Layout>", "", RegexOptions.Singleline);
			base.AddParsedSubObject(obj);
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

	/// <summary>
	/// Ties the user-control containers of a view to the applet's components: a control bound to one of the
	/// BindType names (separated by spaces) is bound to the CompList id OverrideBindType instead, and one
	/// without a BindType to DefaultBindType. It renders nothing.
	/// </summary>
	public class UCCBindOverride : WebControl
	{
		public string BindType { get; set; }
		public string OverrideBindType { get; set; }
		public string DefaultBindType { get; set; }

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
		public bool ReadOnly { get; set; }
		/// <summary>How a cell is edited; a column without it is not edited.</summary>
		public string EditControlType { get; set; }

		/// <summary>True when the cells of a bound grid are edited in the column.</summary>
		public bool IsEdited
		{
			get { return !ReadOnly && !string.IsNullOrEmpty(EditControlType) && !string.IsNullOrEmpty(DataField); }
		}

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

		public string AddRow(object key)
		{
			GridRow row = new GridRow { Key = Convert.ToString(key, CultureInfo.InvariantCulture) };
			Rows.Add(row);
			return row.Key;
		}

		public Result SetCellData(string rowKey, string column, object value)
		{
			// The row added last: rows of unsaved items share an empty key.
			GridRow row = Rows.LastOrDefault(r => r.Key == rowKey);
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
			return Result.Success;
		}
	}

	/// <summary>
	/// A table of rows: those the applet adds, or the items of the collection named by Bind. With a
	/// DeleteRule each row has a Delete button that runs it (the grid's value then lists the deleted key).
	/// </summary>
	[ParseChildren(false)]
	public class Grid : WebControl, IValueControl, IPostBackEventHandler, IPostBackDataHandler
	{
		public string Caption { get; set; }
		/// <summary>Class of the items of the bound collection the grid shows (with its subclasses); all when empty.</summary>
		public string BaseComponent { get; set; }
		public string EmptyText { get; set; }
		/// <summary>Item property whose value keys a row; the item's key when empty.</summary>
		public string KeyField { get; set; }
		public string DeleteRule { get; set; }
		/// <summary>Rule run with a row's key when the row is chosen.</summary>
		public string SelectRule { get; set; }
		/// <summary>Text of the link that chooses a row.</summary>
		public string SelectText { get; set; }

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

		/// <summary>The items of the bound collection (its first segment a view's BindType).</summary>
		private IEnumerable<Component> BoundItems()
		{
			Page page = Page as Page;
			if (page == null || page.Applet == null || string.IsNullOrEmpty(Bind))
				return null;
			string[] path = Bind.Split(new[] { '.' }, 2);
			ComponentCollection items = page.Applet.GetComponentProperty(page.BindTypeOf(path[0]) + (path.Length > 1 ? "." + path[1] : "")) as ComponentCollection;
			Type shown = ServerApplication.FindType(BaseComponent);
			return items == null ? null : items.Cast<Component>().Where(i => shown == null || shown.IsInstanceOfType(i));
		}

		/// <summary>Writes the edited cells of the rows into the bound items.</summary>
		public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
		{
			foreach (Component item in BoundItems() ?? new Component[0])
			{
				foreach (GridColumn column in Columns.Where(c => c.IsEdited))
				{
					string value = postCollection[UniqueID + "$" + Html.Text(item.KeyValue, null) + "$" + column.ID];
					if (value != null)
						item.SetPathValue(column.DataField, value);
				}
			}
			return false;
		}

		public void RaisePostDataChangedEvent()
		{
		}

		/// <summary>Shows components as the rows, one cell for each column's DataField.</summary>
		public void ShowItems(IEnumerable items)
		{
			State.ClearData();
			foreach (Component item in items)
			{
				string key = State.AddRow(string.IsNullOrEmpty(KeyField) ? item.KeyValue : item.GetPathValue(KeyField));
				foreach (GridColumn column in Columns.Where(c => !string.IsNullOrEmpty(c.DataField)))
					State.SetCellData(key, column.ID, item.GetPathValue(column.DataField));
			}
		}

		public void RaisePostBackEvent(string eventArgument)
		{
			if (eventArgument != null && eventArgument.StartsWith("delete:"))
			{
				State.DeletedKeys = new object[] { eventArgument.Substring("delete:".Length) };
				Html.RunRule(this, DeleteRule);
			}
			else if (eventArgument != null && eventArgument.StartsWith("select:"))
				Html.RunRule(this, SelectRule, eventArgument.Substring("select:".Length));
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			ViewState.SetItemDirty("State", true);
			if (Columns.Any(c => c.IsEdited))
				Page.RegisterRequiresPostBack(this);
		}


		protected override void Render(HtmlTextWriter writer)
		{
			IEnumerable<Component> bound = BoundItems();
			if (bound != null)
				ShowItems(bound);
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
					writer.Write("<td>" + (column.IsEdited && !string.IsNullOrEmpty(Bind) ? "<input type=\"text\" name=\"" + UniqueID + "$" + row.Key + "$" + column.ID
						+ "\" value=\"" + HttpUtility.HtmlAttributeEncode(text ?? "") + "\" />" : HttpUtility.HtmlEncode(text ?? "")) + "</td>");
				}
				if (!string.IsNullOrEmpty(SelectRule))
					writer.Write("<td>" + Html.PostBackLink(this, "select:" + row.Key, SelectText ?? "Open") + "</td>");
				if (!string.IsNullOrEmpty(DeleteRule))
					writer.Write("<td>" + Html.PostBackLink(this, "delete:" + row.Key, "Delete") + "</td>");
				writer.Write("</tr>");
			}
			if (State.Rows.Count == 0 && !string.IsNullOrEmpty(EmptyText))
				writer.Write("<tr><td colspan=\"" + Math.Max(1, columns.Count) + "\">" + HttpUtility.HtmlEncode(EmptyText) + "</td></tr>");
			writer.Write("</table>");
		}
	}
	#endregion

	#region Tabs
	/// <summary>
	/// A set of tab pages, one shown at a time. Choosing a tab shows it and runs its Method rule with the
	/// Method as argument (the rule fills the tab).
	/// </summary>
	[ParseChildren(false)]
	public class TabPane : Panel, IPostBackEventHandler
	{
		/// <summary>ID of the tab shown; the first tab when none is set.</summary>
		public string CurrentTab
		{
			get { return ViewState["CurrentTab"] as string ?? Controls.OfType<TabPage>().Select(t => t.ID).FirstOrDefault(); }
			set { ViewState["CurrentTab"] = value; }
		}

		protected override void AddParsedSubObject(object obj)
		{
			if (obj is TabPage)
				base.AddParsedSubObject(obj);
		}

		public void RaisePostBackEvent(string eventArgument)
		{
			TabPage tab = Controls.OfType<TabPage>().FirstOrDefault(t => t.ID == eventArgument);
			if (tab == null)
				return;
			CurrentTab = tab.ID;
			Html.RunRule(this, tab.Method, tab.Method);
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.Write("<div class=\"tabs\">");
			foreach (TabPage tab in Controls.OfType<TabPage>())
				writer.Write(tab.ID == CurrentTab ? "<b>" + HttpUtility.HtmlEncode(tab.Caption) + "</b> " : Html.PostBackLink(this, tab.ID, tab.Caption) + " ");
			writer.Write("</div>");
			foreach (TabPage tab in Controls.OfType<TabPage>())
			{
				tab.Style["display"] = tab.ID == CurrentTab ? "block" : "none";
				tab.RenderControl(writer);
			}
		}
	}

	/// <summary>
	/// A tab whose content an applet rule (Method) fills with a user control; the content is loaded again on
	/// each postback, with its state.
	/// </summary>
	[ParseChildren(false)]
	public class TabPage : Panel, INamingContainer
	{
		public string AppletId { get; set; }
		public string Method { get; set; }
		public string Caption { get; set; }

		/// <summary>Loads a user control as the tab's content and binds it to the applet's components.</summary>
		public Result LoadContent(string url)
		{
			ViewState["Content"] = url;
			Show(url);
			Page page = Page as Page;
			if (page != null && page.Applet != null)
			{
				foreach (IBoundControl control in Welririx.UI.Web.Controls.Page.All<IBoundControl>(this))
					page.Bind(control);
			}
			return Result.Success;
		}

		private void Show(string url)
		{
			Controls.Clear();
			Control content = Page.LoadControl(url);
			content.ID = "content";
			Controls.Add(content);
		}

		protected override void LoadViewState(object savedState)
		{
			base.LoadViewState(savedState);
			string url = ViewState["Content"] as string;
			if (url != null)
				Show(url);
		}
	}
	#endregion

	#region Controls of other views
	/// <summary>Refers to an asset: shows the asset's unit ID and takes a unit ID, whose asset's key it binds.</summary>
	public class AssetControl : EditBox
	{
		public string AssetType { get; set; }

		private Component Asset
		{
			get
			{
				DBOperativeCollection criteria = new DBOperativeCollection();
				criteria.Add(new IDOperativeByCommonID("AssetManagement", "Asset.ID", Text.Trim()));
				Type asset = ServerApplication.FindType("Welririx.AssetManagement.Asset");
				return Text.Trim().Length == 0 || asset == null ? null : Component.Query(asset, criteria).FirstOrDefault();
			}
		}

		public override object Value
		{
			get { Component asset = Asset; return asset == null ? null : asset.KeyValue; }
			set { Component asset = value as Component; Text = asset != null ? Html.Text(asset.GetPathValue("ID"), null) : Html.Text(value, null); }
		}

		public override string Validate()
		{
			return base.Validate() ?? (Text.Trim().Length > 0 && Asset == null ? "No asset has this unit ID" : null);
		}
	}

	/// <summary>A from-to range of a search on the value at DataField.</summary>
	public class SearchRange : WebControl, IPostBackDataHandler
	{
		public string Caption { get; set; }
		public string DataField { get; set; }

		public string From
		{
			get { return ViewState["From"] as string ?? ""; }
			set { ViewState["From"] = value; }
		}

		public string To
		{
			get { return ViewState["To"] as string ?? ""; }
			set { ViewState["To"] = value; }
		}

		/// <summary>Adds the conditions of the range, as dates, on the path ("Class.Property").</summary>
		public void AddCriteria(DBOperativeCollection criteria, string path)
		{
			DateTime date;
			if (DateTime.TryParse(From, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				criteria.Add(new IDOperativeByCommonID("", path, ComparisonOperator.GreaterThanOrEqual, date));
			if (DateTime.TryParse(To, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				criteria.Add(new IDOperativeByCommonID("", path, ComparisonOperator.LessThanOrEqual, date));
		}

		public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
		{
			From = postCollection[UniqueID + "$from"] ?? "";
			To = postCollection[UniqueID + "$to"] ?? "";
			return false;
		}

		public void RaisePostDataChangedEvent()
		{
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			Page.RegisterRequiresPostBack(this);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			Html.Field(writer, this, Caption, false, null, () => writer.Write("<input type=\"text\" name=\"" + UniqueID + "$from\" id=\"" + ClientID + "_from\" value=\""
				+ HttpUtility.HtmlAttributeEncode(From) + "\" /> to <input type=\"text\" name=\"" + UniqueID + "$to\" id=\"" + ClientID + "_to\" value=\"" + HttpUtility.HtmlAttributeEncode(To) + "\" />"));
		}
	}

	/// <summary>The layout of a search view: criteria and result list.</summary>
	[ParseChildren(false)]
	public class SearchGridLayout : Panel
	{
	}

	/// <summary>Ties a grid to a map; there is no map here, so it renders nothing.</summary>
	public class GridMapCoordinatorControl : WebControl
	{
		protected override void Render(HtmlTextWriter writer)
		{
		}
	}

	/// <summary>Comments of a record: a text area that edits the text it is bound to.</summary>
	public class HTMLComments : TextBox, IBoundControl
	{
		public string BindType { get; set; }
		public string DataField { get; set; }

		public object Value
		{
			get { return Text; }
			set { Text = Html.Text(value, null); }
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<textarea name=\"" + UniqueID + "\" id=\"" + ClientID + "\" rows=\"8\" cols=\"80\">" + HttpUtility.HtmlEncode(Text) + "</textarea>");
		}
	}

	/// <summary>A file attached to a stored component.</summary>
	public class Attachment : Component
	{
		[System.ComponentModel.DataAnnotations.Key]
		public int AttachmentKey { get; set; }
		public string OwnerMoniker { get; set; }
		public string OwnerKey { get; set; }
		public string FileName { get; set; }
		/// <summary>The file's bytes, in base 64.</summary>
		public string Content { get; set; }
	}

	/// <summary>
	/// Attachments of the component BindType names: lists its files and adds the file the user sends.
	/// </summary>
	public class AttachmentsCtl : WebControl
	{
		public string BindType { get; set; }

		private Component Owner
		{
			get
			{
				Page page = Page as Page;
				return page == null || page.Applet == null ? null : page.Applet.CompList.GetByID(page.BindTypeOf(BindType)) as Component;
			}
		}

		private List<Attachment> Files(Component owner)
		{
			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("", "Attachment.OwnerMoniker", owner.GetType().FullName));
			criteria.Add(new IDOperativeByCommonID("", "Attachment.OwnerKey", Html.Text(owner.KeyValue, null)));
			return Component.Query(typeof(Attachment), criteria).Cast<Attachment>().ToList();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			HttpPostedFile file = Page.IsPostBack ? Page.Request.Files[UniqueID] : null;
			Component owner = Owner;
			if (file == null || file.ContentLength == 0 || owner == null || owner.KeyValue == null)
				return;
			byte[] bytes = new byte[file.ContentLength];
			file.InputStream.Read(bytes, 0, bytes.Length);
			new Attachment
			{
				OwnerMoniker = owner.GetType().FullName,
				OwnerKey = Html.Text(owner.KeyValue, null),
				FileName = System.IO.Path.GetFileName(file.FileName),
				Content = Convert.ToBase64String(bytes)
			}.Save();
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			Page.Form.Enctype = "multipart/form-data";
		}

		protected override void Render(HtmlTextWriter writer)
		{
			Component owner = Owner;
			writer.Write("<ul class=\"attachments\">");
			foreach (Attachment file in owner == null || owner.KeyValue == null ? new List<Attachment>() : Files(owner))
				writer.Write("<li>" + HttpUtility.HtmlEncode(file.FileName) + " (" + Convert.FromBase64String(file.Content ?? "").Length + " bytes)</li>");
			writer.Write("</ul><input type=\"file\" name=\"" + UniqueID + "\" /> <input type=\"submit\" value=\"Attach\" />");
		}
	}
	#endregion
}
