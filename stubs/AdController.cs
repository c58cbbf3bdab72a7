// Stand-in for the ad network's AdController: no network and nothing shown; loadAd prints the ad it would load.
using System;

public class AdController
{
	public const int TYPE_DISPLAY = 0;
	static string sectionId;
	static int margin;

	public static void initAdWithSectionId(string id, int type)
	{
		sectionId = id;
	}

	public static void setAdditionalDockingMargin(int value)
	{
		margin = value;
	}

	public static void loadAd()
	{
		Console.WriteLine("Ad " + sectionId + " loaded, docking margin " + margin);
	}
}
