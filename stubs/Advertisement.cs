// Stand-in for Unity's ad package (UnityEngine.Advertisements): no ad service is reached, and Show
// only records that an ad is showing and says so on the console.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isShowing { get; private set; }

		public static void Show()
		{
			isShowing = true;
			Console.WriteLine("An ad is showing");
		}
	}
}
