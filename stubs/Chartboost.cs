// Stand-in for the Chartboost ad service: it only logs the interstitial.
namespace ChartboostSDK {
	public enum CBLocation { Default }
	public static class Chartboost {
		public static void showInterstitial (CBLocation location) { UnityEngine.Debug.Log ("Interstitial shown"); }
	}
}
