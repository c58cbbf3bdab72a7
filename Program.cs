/*
 * Seeds the sentry count from args[0], sends the button its engine messages, prints the outcome
 * and starts both ads; an args[1] of splash makes the banner a splash.
 */
using System;
using UnityEngine;

PlayerPrefs.SetInt("Sentry", int.Parse(args[0]));
var sentry = new EquipSentry { myLabel = new UILabel() };
sentry.SendMessage("OnEnable");
sentry.SendMessage("Start");
if(sentry.gameObject.collider.enabled)
	sentry.SendMessage("OnClick");
Console.WriteLine("Label: " + sentry.myLabel.text + ", sentries left: " + PlayerPrefs.GetInt("Sentry"));
new LeadBoltInGame().Awake();
new LeadBoltAds { Splash = args.Length > 1 && args[1] == "splash" }.Start();
