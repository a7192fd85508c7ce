// Stand-in for the maker's platform (Welririx.Security): one signed-in user; sign-in is not rebuilt.
namespace Welririx.Security
{
	/// <summary>
	/// The user a request runs for.
	/// </summary>
	public class User
	{
		private static readonly User s_current = new User("PLANTUSER");

		public User(string name)
		{
			Name = name;
		}

		/// <summary>The one signed-in stand-in user.</summary>
		public static User Current
		{
			get { return s_current; }
		}

		public string Name { get; private set; }

		/// <summary>
		/// Licence check for a server module. The stand-in holds no licence: it always answers false.
		/// </summary>
		public bool HasPurchasedServerLicense(string module)
		{
			return false;
		}
	}
}
