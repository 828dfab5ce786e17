// Stand-in for the NetDimension.Weibo SDK, which no registry here serves.
// It holds only the members that SelviZoForm calls, written from those calls. Sign-in (OAuth, ClientLogin) is a
// plain stand-in; users/show and followers/ids are asked over plain HTTP of api.weibo.com.
using System;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace NetDimension.Weibo
{
	public class OAuth
	{
		public OAuth(string appKey, string appSecret, string callbackUrl)
		{
		}

		/// <summary>
		/// Weibo's sign-in service is not rebuilt here; the requests go without a token.
		/// </summary>
		public void ClientLogin(string passport, string password)
		{
		}
	}

	public class Client
	{
		public Interfaces API { get; private set; }

		public Client(OAuth oauth)
		{
			API = new Interfaces();
		}
	}

	public class Interfaces
	{
		public UsersInterface Users { get; private set; }
		public FriendshipsInterface Friendships { get; private set; }

		public Interfaces()
		{
			Users = new UsersInterface();
			Friendships = new FriendshipsInterface();
		}

		internal static JObject Request(string path)
		{
			WebClient webClient = new WebClient();
			webClient.Encoding = Encoding.UTF8;
			return JObject.Parse(webClient.DownloadString("http://api.weibo.com/2/" + path));
		}
	}

	public class UsersInterface
	{
		/// <summary>
		/// Throws a WebException where the service knows no such user.
		/// </summary>
		public Entities.user.Entity Show(string screen_name)
		{
			JObject user = Interfaces.Request("users/show.json?screen_name=" + Uri.EscapeDataString(screen_name));
			return new Entities.user.Entity { ID = (string)user["idstr"] };
		}
	}

	public class FriendshipsInterface
	{
		/// <summary>
		/// At most count follower IDs of the account, from the offset page.
		/// </summary>
		public Entities.user.IDCollection FollowerIDs(string screen_name, int count, int page)
		{
			JObject ids = Interfaces.Request("friendships/followers/ids.json?screen_name=" + Uri.EscapeDataString(screen_name) + "&count=" + count + "&cursor=" + page);
			return new Entities.user.IDCollection { IDs = ids["ids"].Select(id => (string)id).ToArray(), TotalNumber = (int)ids["total_number"] };
		}
	}
}

namespace NetDimension.Weibo.Entities.user
{
	public class Entity
	{
		public string ID { get; set; }
	}

	public class IDCollection
	{
		public string[] IDs { get; set; }
		public int TotalNumber { get; set; }

		public override string ToString()
		{
			return string.Join(",", IDs);
		}
	}
}
