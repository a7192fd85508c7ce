// Stand-in for the maker's Property module (Welririx.Property): addresses and the address control.
// That module is outside this project; this holds only what the Plant module calls.
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.Property
{
	/// <summary>An address of the Property module.</summary>
	public interface IAddress : IComponent
	{
		int AddressKey { get; set; }
		string FullAddress { get; set; }
	}

	/// <summary>A stored address.</summary>
	public class Address : Component, IAddress
	{
		[Key]
		public int AddressKey { get; set; }
		public string FullAddress { get; set; }
	}

	/// <summary>
	/// Picks an address: a list of the stored addresses bound to the key path AddressKey
	/// ("PlantFacility.Address.AddressKey"); choosing one runs Rule with the address key.
	/// </summary>
	[ParseChildren(false)]
	public class AddressControl : WebControl, IBoundControl, IPostBackDataHandler
	{
		public string BindType { get; set; }
		public string AddressKey { get; set; }
		public string KeyName { get; set; }
		public bool ShowLabel { get; set; }
		public string Caption { get; set; }
		/// <summary>Rule run with the chosen address key.</summary>
		public string Rule { get; set; }

		string IBoundControl.BindType
		{
			get { return AddressKey == null ? null : AddressKey.Split('.')[0]; }
		}

		string IBoundControl.DataField
		{
			get { return AddressKey == null || !AddressKey.Contains(".") ? null : AddressKey.Substring(AddressKey.IndexOf('.') + 1); }
		}

		public object Value
		{
			get { return ViewState["Key"] is int ? (int)ViewState["Key"] : 0; }
			set { ViewState["Key"] = Welririx.Core.Converter.CastToInt(value); }
		}

		public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
		{
			int key = Welririx.Core.Converter.CastToInt(postCollection[postDataKey]);
			bool changed = key != (int)Value;
			Value = key;
			return changed;
		}

		public void RaisePostDataChangedEvent()
		{
			Welririx.UI.Web.Controls.Page page = Page as Welririx.UI.Web.Controls.Page;
			if (page != null && !string.IsNullOrEmpty(Rule))
				page.RunRule(Rule, UniqueID, (int)Value);
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			Page.RegisterRequiresPostBack(this);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<span class=\"field\"><label for=\"" + ClientID + "\">" + (Caption ?? "Address") + "</label> ");
			writer.Write("<select id=\"" + ClientID + "\" name=\"" + UniqueID + "\"" + (Enabled ? "" : " disabled=\"disabled\"")
				+ " onchange=\"" + Page.ClientScript.GetPostBackEventReference(this, "") + "\"><option value=\"0\"></option>");
			foreach (Address address in Component.Query(typeof(Address), null).Cast<Address>())
			{
				writer.Write("<option value=\"" + address.AddressKey + "\"" + (address.AddressKey == (int)Value ? " selected=\"selected\"" : "") + ">"
					+ HttpUtility.HtmlEncode(address.FullAddress) + "</option>");
			}
			writer.Write("</select></span>");
		}
	}
}
