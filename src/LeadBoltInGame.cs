/*
 * Sets up and loads a display ad with a -30 docking margin in Awake, before this object's empty
 * Start runs.
 */
using System;
using UnityEngine;

[Serializable]
public class LeadBoltInGame : MonoBehaviour
{
	public string AdID = "YOUR_INGAME_SECTION_ID";
	
	public virtual void Main(){}

    public virtual void Awake()
    {
        AdController.initAdWithSectionId(AdID, AdController.TYPE_DISPLAY);
        AdController.setAdditionalDockingMargin(-30);
        AdController.loadAd();
    }
	
	public virtual void Start ()
	{
	}
}
