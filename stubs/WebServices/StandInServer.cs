// Stand-in for the web services that the launcher calls, none of which these machines can reach:
// the game's server (dranetec.example: /rocapi/version, /rocapi/login), Facebook's Graph service
// (graph.facebook.com: /me/likes/{page id}) and Weibo's API (api.weibo.com: users/show, friendships/followers/ids).
// It listens on 127.0.0.1 only and is reached as an HTTP proxy (http_proxy), so it answers by the host of the
// request, from the data in WebServices.json, read again at each request so that an edit shows at once.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebServices
{
	public class StandInServer
	{
		TcpListener m_Listener;
		string m_DataPath;

		public TextWriter Log = Console.Out;

		public StandInServer(int port, string dataPath)
		{
			m_Listener = new TcpListener(IPAddress.Loopback, port);
			m_DataPath = dataPath;
		}

		public void Start()
		{
			m_Listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		void Serve()
		{
			while (true)
			{
				using (TcpClient client = m_Listener.AcceptTcpClient())
				using (NetworkStream stream = client.GetStream())
				{
					try
					{
						Serve(stream);
					}
					catch (Exception ex)
					{
						Log.WriteLine("[WebServices] " + ex.Message);
					}
				}
			}
		}

		void Serve(NetworkStream stream)
		{
			// a proxy's request line carries the whole URL: GET http://host/path?query HTTP/1.1
			string[] requestLine = ReadLine(stream).Split(' ');
			int contentLength = 0;
			string header;
			while ((header = ReadLine(stream)).Length != 0)
			{
				if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
				{
					contentLength = int.Parse(header.Substring(15).Trim());
				}
			}
			byte[] body = new byte[contentLength];
			for (int read = 0; read < contentLength; )
			{
				read += stream.Read(body, read, contentLength - read);
			}

			Uri url = new Uri(requestLine[1]);
			NameValueCollection query = HttpUtility.ParseQueryString(url.Query);
			NameValueCollection form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body));
			int status = 200;
			JToken answer = Answer(requestLine[0], url.Host + url.AbsolutePath, query, form, ref status);
			Log.WriteLine("[WebServices] " + requestLine[0] + " " + url + " " + status);

			bool isText = answer.Type == JTokenType.String;
			byte[] reply = Encoding.UTF8.GetBytes(isText ? (string)answer : answer.ToString());
			byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Error") + "\r\nContent-Type: "
				+ (isText ? "text/plain" : "application/json") + "; charset=utf-8\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(head, 0, head.Length);
			stream.Write(reply, 0, reply.Length);
		}

		JToken Answer(string method, string hostAndPath, NameValueCollection query, NameValueCollection form, ref int status)
		{
			JObject data = JObject.Load(new JsonTextReader(new StringReader(File.ReadAllText(m_DataPath))) { DateParseHandling = DateParseHandling.None });

			if (hostAndPath == "dranetec.example/rocapi/version")
			{
				return data["version"];
			}
			if (hostAndPath == "dranetec.example/rocapi/login" && method == "POST")
			{
				Log.WriteLine("[WebServices] login machine_id=" + form["machine_id"]);
				return "login recorded: " + form["machine_id"];
			}
			if (hostAndPath.StartsWith("graph.facebook.com/me/likes/"))
			{
				string pageId = hostAndPath.Substring("graph.facebook.com/me/likes/".Length);
				JArray likes = (data["likes"][query["access_token"] ?? ""] as JArray) ?? new JArray();
				return new JObject(new JProperty("data", new JArray(likes.Where(like => (string)like["id"] == pageId))));
			}
			JToken userId = data["weibo_users"][query["screen_name"] ?? ""];
			if (hostAndPath == "api.weibo.com/2/users/show.json" && userId != null)
			{
				return new JObject(new JProperty("id", userId), new JProperty("idstr", (string)userId), new JProperty("screen_name", query["screen_name"]));
			}
			JArray followers = data["followers"][query["screen_name"] ?? ""] as JArray;
			if (hostAndPath == "api.weibo.com/2/friendships/followers/ids.json" && followers != null)
			{
				int cursor = int.Parse(query["cursor"] ?? "0"), count = int.Parse(query["count"] ?? "50");
				return new JObject(new JProperty("ids", new JArray(followers.Skip(cursor).Take(count))), new JProperty("total_number", followers.Count));
			}
			if (hostAndPath.StartsWith("api.weibo.com/2/"))
			{
				// Weibo answers a screen name that it does not know with an error status
				status = 400;
				return new JObject(new JProperty("error", "User does not exists!"), new JProperty("error_code", 20003));
			}
			status = 404;
			return "not found: " + hostAndPath;
		}

		static string ReadLine(NetworkStream stream)
		{
			MemoryStream line = new MemoryStream();
			int b;
			while ((b = stream.ReadByte()) != -1 && b != '\n')
			{
				if (b != '\r')
				{
					line.WriteByte((byte)b);
				}
			}
			return Encoding.UTF8.GetString(line.ToArray());
		}

		static void Main(string[] args)
		{
			// WebServices.exe PORT DATA.json
			new StandInServer(int.Parse(args[0]), args[1]).Start();
			Console.WriteLine("[WebServices] listening on 127.0.0.1:" + args[0] + ", data " + args[1]);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
