/*
 * xUnit checks of the sentry button and the ad scripts, which drive them through SendMessage and
 * read results from PlayerPrefs, the label, the collider and captured console output. PlayerPrefs
 * is static, so its values carry over between tests in one process.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class GameTests
{
	/// <summary>
	/// Points Console at a fresh StringWriter, runs the action and returns all text written
	/// meanwhile, including writes from other threads, because Console.Out is shared by the whole
	/// process.
	/// </summary>
	static string Output(Action action)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		action();
		return output.ToString();
	}

	[Fact]
	public void ClickEquipsOneAndKeepsTheButtonOff()
	{
		PlayerPrefs.SetInt("Sentry", 2);
		var sentry = new EquipSentry { myLabel = new UILabel() };
		sentry.SendMessage("Start");
		sentry.SendMessage("OnClick");
		sentry.SendMessage("OnEnable");
		Assert.Equal("1x Equipped", sentry.myLabel.text);
		Assert.Equal(1, PlayerPrefs.GetInt("Sentry"));
		Assert.False(sentry.gameObject.collider.enabled);
	}

	[Fact]
	public void ButtonIsOnWithSentriesAndNoneEquipped()
	{
		var sentry = new EquipSentry();
		PlayerPrefs.SetInt("SentryEquipped", 0);
		PlayerPrefs.SetInt("Sentry", 0);
		sentry.SendMessage("OnEnable");
		Assert.False(sentry.gameObject.collider.enabled);
		PlayerPrefs.SetInt("Sentry", 3);
		sentry.SendMessage("OnEnable");
		Assert.True(sentry.gameObject.collider.enabled);
	}

	[Fact]
	public void AdsLoadTheirSections()
	{
		var banner = new LeadBoltAds();
		Assert.Equal("Ad YOUR_DISPLAY_SECTION_ID loaded, docking margin -30", Output(banner.Start).Trim());
		Assert.Contains("YOUR_DISPLAY_SECTION_ID", Output(banner.ShowAds));
		Assert.Contains("YOUR_INGAME_SECTION_ID", Output(new LeadBoltInGame().Awake));
		Assert.Empty(Output(new LeadBoltAds { Splash = true }.Start));
		// The splash Start above wrote nothing, so this waits and expects its display ad to be
		// written within 3.5 seconds.
		Assert.Contains("YOUR_DISPLAY_SECTION_ID", Output(() => Thread.Sleep(3500)));
	}
}
