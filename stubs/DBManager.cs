// Stand-in for the purchase database (billing): nothing is bought unless a test's own call buys it.
using System.Collections.Generic;
namespace SIS {
	public class DBManager : UnityEngine.MonoBehaviour {
		public static DBManager instance;
		HashSet<string> bought = new HashSet<string> ();
		public static DBManager GetInstance () { return instance; }
		public static bool isPurchased (string id) { return instance.bought.Contains (id); }
		public void Buy (string id) { bought.Add (id); }
	}
}
