// Stand-in for the StartApp ad SDK, which is not on this machine and is not rebuilt here: each call
// prints one line of what it would show, and no ad is fetched or shown.
using UnityEngine;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public enum BannerType
		{
			AUTOMATIC
		}

		public enum BannerPosition
		{
			BOTTOM
		}

		public static void addBanner(BannerType type, BannerPosition position)
		{
			System.Console.WriteLine("ad: " + type + " banner at the " + position);
		}

		public static void loadAd()
		{
			System.Console.WriteLine("ad: loaded");
		}

		public static void showAdAndExit()
		{
			System.Console.WriteLine("ad: shown");
			Application.Quit();
		}
	}
}
