using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Plant.Tests
{
	/// <summary>
	/// The application as a user reaches it: ./start.sh (nginx + fastcgi-mono-server4) on a free port, with
	/// the tests' database file.
	/// </summary>
	public sealed class WebServer : IDisposable
	{
		private readonly Process m_process;
		private readonly string m_runDir;

		public WebServer()
		{
			// The path is set before the server starts because it is handed on in
			// PLANT_DATABASE_FILE, so the server and the tests read one file.
			TestDatabase.Use();
			string repo = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the build output to the folder holding start.sh.
			while (!File.Exists(Path.Combine(repo, "start.sh")))
				repo = Path.GetDirectoryName(repo.TrimEnd('/'));
			// Port 0 lets the system choose a free port; the listener is stopped at once so
			// start.sh can bind that port.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			BaseUrl = "http://127.0.0.1:" + port;
			ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(repo, "start.sh")) { UseShellExecute = false, RedirectStandardOutput = true };
			start.EnvironmentVariables["PORT"] = port.ToString();
			// The run folder is named by the port and removed in Dispose.
			m_runDir = Path.Combine(Path.GetTempPath(), "plant-tests-run-" + port);
			start.EnvironmentVariables["RUN_DIR"] = m_runDir;
			start.EnvironmentVariables["PLANT_DATABASE_FILE"] = Welririx.DataInterface.Storage.DatabasePath;
			m_process = Process.Start(start);
			// Up to 240 tries 500 ms apart, about two minutes, until the start page shows
			// "Welririx Plant"; connection errors while the server is starting are ignored.
			for (int i = 0; i < 240; i++)
			{
				try
				{
					if (new Browser(this).Get("/Default.aspx").Html.Contains("Welririx Plant"))
						return;
				}
				catch (HttpRequestException) { }
				catch (AggregateException) { }
				Thread.Sleep(500);
			}
			throw new InvalidOperationException("The server did not start.");
		}

		public string BaseUrl { get; private set; }

		public void Dispose()
		{
			// SIGTERM goes to the bash process running start.sh; up to 10 s are given for it to
			// exit before its run folder is removed.
			Process.Start("kill", "-TERM " + m_process.Id).WaitForExit();
			m_process.WaitForExit(10000);
			Directory.Delete(m_runDir, true);
		}
	}

	/// <summary>
	/// All classes in the "web" collection share one WebServer, made once and disposed after their
	/// tests; xUnit runs the tests of one collection one at a time.
	/// </summary>
	[CollectionDefinition("web")]
	public class WebCollection : ICollectionFixture<WebServer>
	{
	}

	/// <summary>A user's browser: gets views and posts their forms back.</summary>
	public class Browser
	{
		private readonly HttpClient m_client;
		private readonly WebServer m_server;

		public Browser(WebServer server)
		{
			m_server = server;
			// Each Browser keeps its own cookies and so is its own session.
			m_client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { Timeout = TimeSpan.FromMinutes(2) };
		}

		public View Get(string path)
		{
			return Read(m_client.GetAsync(m_server.BaseUrl + path).Result);
		}

		/// <summary>Launches an applet from the start page.</summary>
		public View Launch(string applet)
		{
			return Get("/Default.aspx?launch=Welririx.AssetManagement.Plant." + applet);
		}

		public View Post(View view, Dictionary<string, string> form)
		{
			return Read(m_client.PostAsync(view.Url, new FormUrlEncodedContent(form)).Result);
		}

		private View Read(HttpResponseMessage response)
		{
			// Every response must be 200; the view's Url is the request URI of the final response,
			// after any redirect HttpClient followed.
			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			return new View(this, response.RequestMessage.RequestUri.ToString(), response.Content.ReadAsStringAsync().Result);
		}
	}

	/// <summary>A view as the browser shows it.</summary>
	public class View
	{
		private readonly Browser m_browser;

		public View(Browser browser, string url, string html)
		{
			m_browser = browser;
			Url = url;
			Html = html;
		}

		public string Url { get; private set; }
		public string Html { get; private set; }

		private static string Attribute(string tag, string name)
		{
			Match match = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"");
			return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
		}

		/// <summary>The values the form posts as it stands.</summary>
		public Dictionary<string, string> Form()
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
			{
				string type = Attribute(input.Value, "type");
				// Posts as a browser does: no submit or file inputs, checkboxes only when checked,
				// no disabled or unnamed inputs; a missing value posts "".
				if (type != "submit" && type != "file" && (type != "checkbox" || input.Value.Contains("checked")) && Attribute(input.Value, "disabled") == null && Attribute(input.Value, "name") != null)
					form[Attribute(input.Value, "name")] = Attribute(input.Value, "value") ?? "";
			}
			foreach (Match text in Regex.Matches(Html, "<textarea[^>]*>([^<]*)<"))
				form[Attribute(text.Value, "name")] = WebUtility.HtmlDecode(text.Groups[1].Value);
			foreach (Match select in Regex.Matches(Html, "<select[^>]*>.*?</select>", RegexOptions.Singleline))
			{
				Match selected = Regex.Match(select.Value, "<option[^>]*selected=\"selected\"[^>]*>");
				// A select posts its option marked selected, or "" when none is.
				form[Attribute(select.Value, "name")] = selected.Success ? Attribute(selected.Value, "value") : "";
			}
			return form;
		}

		/// <summary>Sets fields ("EBUnitID", "PEQ-1", ...) and clicks the button with the text.</summary>
		public View Click(string button, params string[] fields)
		{
			Dictionary<string, string> form = Fill(fields);
			// The first submit button whose value is the text; only the clicked button's name and
			// value are added to the form.
			Match submit = Regex.Matches(Html, "<input[^>]*type=\"submit\"[^>]*>").Cast<Match>().First(m => Attribute(m.Value, "value") == button);
			form[Attribute(submit.Value, "name")] = button;
			return m_browser.Post(this, form);
		}

		/// <summary>Sets fields and posts back as the control with the name does when it changes.</summary>
		public View Change(string control, params string[] fields)
		{
			return PostBack(control, "", fields);
		}

		/// <summary>Sets fields and posts back to a control with an argument, as its links do.</summary>
		public View PostBack(string control, string argument, params string[] fields)
		{
			Dictionary<string, string> form = Fill(fields);
			// The fields ASP.NET reads on a __doPostBack to tell which control posted and with
			// what argument.
			form["__EVENTTARGET"] = control;
			form["__EVENTARGUMENT"] = argument;
			return m_browser.Post(this, form);
		}

		/// <summary>Shows a tab of the InfoViewer's tab pane.</summary>
		public View Tab(string tab)
		{
			return PostBack("TPViewer", tab);
		}

		/// <summary>Follows the link with the text in the grid row that shows the text given.</summary>
		public View Follow(string link, string rowText)
		{
			// The first row holding the text as an element's whole content and a link with the
			// given text; the target and argument come from that link's __doPostBack call, whose
			// quotes appear as "&#39;".
			Match row = Regex.Match(Html, "<tr>(?:(?!</tr>).)*>" + Regex.Escape(rowText) + "<(?:(?!</tr>).)*__doPostBack\\(&#39;([^&]*)&#39;,&#39;([^&]*)&#39;\\)\">" + link + "<");
			return PostBack(WebUtility.HtmlDecode(row.Groups[1].Value), WebUtility.HtmlDecode(row.Groups[2].Value));
		}

		/// <summary>The form with fields set: a field is named by its control's ID, inside a tab or view too.</summary>
		private Dictionary<string, string> Fill(string[] fields)
		{
			Dictionary<string, string> form = Form();
			for (int i = 0; i < fields.Length; i += 2)
				form[form.Keys.FirstOrDefault(k => k.EndsWith("$" + fields[i])) ?? fields[i]] = fields[i + 1];
			return form;
		}

		/// <summary>The value a control shows.</summary>
		public string Value(string id)
		{
			// The id may carry a word prefix ending in "_", as control IDs inside containers do.
			Match input = Regex.Match(Html, "<(input|textarea)[^>]*id=\"(\\w+_)?" + id + "\"[^>]*>([^<]*)");
			return input.Groups[1].Value == "textarea" ? WebUtility.HtmlDecode(input.Groups[3].Value) : Attribute(input.Value, "value") ?? "";
		}

		/// <summary>The validation message at a control, or null.</summary>
		public string ValidationAt(string id)
		{
			// The validation span must follow the control directly, after "</select>" for a
			// select.
			Match message = Regex.Match(Html, "id=\"(\\w+_)?" + id + "\"[^>]*/?>(</select>)?\\s*<span class=\"validation\">([^<]*)<");
			return message.Success ? WebUtility.HtmlDecode(message.Groups[3].Value) : null;
		}

		/// <summary>The messages shown in message boxes.</summary>
		public string[] Messages
		{
			get { return Regex.Matches(Html, "class=\"messagebox\">([^<]*)<").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray(); }
		}
	}
}
