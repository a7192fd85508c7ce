// Stand-in for the maker's platform (Welririx.Security): one signed-in user and the access groups it
// belongs to; sign-in is not rebuilt.
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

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

		/// <summary>
		/// Stores an access group at a path below a parent group, with this user as its member.
		/// </summary>
		public Result CreateAccessGroup(int parentKey, string path)
		{
			return new AccessGroup { ParentKey = parentKey, Path = path, Member = Name }.Save();
		}

		/// <summary>The paths of the access groups this user belongs to.</summary>
		public string[] AccessGroups
		{
			get
			{
				DBOperativeCollection criteria = new DBOperativeCollection();
				criteria.Add(new IDOperativeByCommonID("Security", "AccessGroup.Member", Name));
				return Component.Query(typeof(AccessGroup), criteria).Cast<AccessGroup>().Select(g => g.Path).ToArray();
			}
		}
	}

	/// <summary>
	/// A stored access group: a path below a parent group, and the user that belongs to it.
	/// </summary>
	public class AccessGroup : Component
	{
		[Key]
		public int AccessGroupKey { get; set; }
		public int ParentKey { get; set; }
		public string Path { get; set; }
		public string Member { get; set; }
	}
}
