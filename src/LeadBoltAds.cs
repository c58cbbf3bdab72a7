/*
 * Loads a display ad through AdController and keeps this object alive across scene loads; splash
 * instances wait three seconds before loading, others load at once.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class LeadBoltAds : MonoBehaviour
{
	public string AdID = "YOUR_DISPLAY_SECTION_ID";
	public bool Splash;
	
	public virtual void Main(){}
				
	public virtual void Start ()
	{
		DontDestroyOnLoad (gameObject);
		
		if(Splash == true)
		{
			StartCoroutine (LoadIt ());
		}
		else
		{
			AdController.initAdWithSectionId (AdID, AdController.TYPE_DISPLAY);
			// Only this immediate path sets the -30 docking margin; the delayed splash load in
			// LoadIt skips it.
			AdController.setAdditionalDockingMargin(-30);
			AdController.loadAd ();
		}
		
		
	}
	
	
	
	public virtual IEnumerator LoadIt ()
	{
		yield return new WaitForSeconds (3f);
		AdController.initAdWithSectionId (AdID,AdController.TYPE_DISPLAY);
		AdController.loadAd ();	
	}
	
	public virtual void ShowAds ()
	{
		AdController.initAdWithSectionId (AdID, AdController.TYPE_DISPLAY);
		AdController.loadAd ();
	}
}
