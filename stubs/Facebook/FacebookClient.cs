// Stand-in for the Facebook SDK (namespace Facebook), which no registry here serves.
// It holds only the members that SelviZoForm calls, written from those calls: the OAuth dialog URL,
// the parse of the sign-in callback URL, and a Graph request, sent over plain HTTP to graph.facebook.com.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace Facebook
{
	public class FacebookOAuthResult
	{
		public string AccessToken { get; private set; }
		public bool IsSuccess { get; private set; }

		internal FacebookOAuthResult(IDictionary<string, string> values)
		{
			string token;
			values.TryGetValue("access_token", out token);
			AccessToken = token;
			IsSuccess = !values.ContainsKey("error") && !string.IsNullOrEmpty(token);
		}
	}

	public class FacebookClient
	{
		const string DialogUrl = "https://www.facebook.com/dialog/oauth";
		const string GraphUrl = "http://graph.facebook.com";
		const string CallbackPath = "/connect/login_success.html";

		string m_AccessToken;

		public FacebookClient()
		{
		}

		public FacebookClient(string accessToken)
		{
			m_AccessToken = accessToken;
		}

		public Uri GetLoginUrl(IDictionary<string, object> parameters)
		{
			return new Uri(DialogUrl + "?" + string.Join("&", parameters.Select(p => p.Key + "=" + Uri.EscapeDataString(Convert.ToString(p.Value)))));
		}

		/// <summary>
		/// True only for the sign-in callback URL; the token comes in its fragment, an error in its query or fragment.
		/// </summary>
		public bool TryParseOAuthCallbackUrl(Uri url, out FacebookOAuthResult result)
		{
			result = null;
			if (url == null || !url.IsAbsoluteUri || !url.Host.EndsWith("facebook.com") || url.AbsolutePath != CallbackPath)
			{
				return false;
			}

			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string pair in (url.Query.TrimStart('?') + "&" + url.Fragment.TrimStart('#')).Split('&'))
			{
				string[] keyValue = pair.Split(new[] { '=' }, 2);
				if (keyValue[0].Length != 0)
				{
					values[keyValue[0]] = keyValue.Length > 1 ? Uri.UnescapeDataString(keyValue[1]) : "";
				}
			}
			result = new FacebookOAuthResult(values);
			return true;
		}

		/// <summary>
		/// Asks the Graph service for the path with the client's access token; the answer's ToString() is its JSON text.
		/// </summary>
		public object Get(string path)
		{
			WebClient webClient = new WebClient();
			webClient.Encoding = Encoding.UTF8;
			return webClient.DownloadString(GraphUrl + path + "?access_token=" + Uri.EscapeDataString(m_AccessToken ?? ""));
		}
	}
}
