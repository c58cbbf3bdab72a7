/*
 * Lets the player equip one sentry from a count saved in PlayerPrefs: clicking marks it equipped,
 * spends one from the count and disables the collider.
 */
using UnityEngine;

public class EquipSentry : MonoBehaviour 
{
	public int TotalAmount;

	public UILabel myLabel;
	
	// Use this for initialization
	void Start ()
	{
		if(PlayerPrefs.HasKey("Sentry"))
			TotalAmount = PlayerPrefs.GetInt("Sentry");
	}
	
	void OnEnable()
	{
		if(PlayerPrefs.HasKey("Sentry"))
		{
			TotalAmount = PlayerPrefs.GetInt("Sentry");
			// A disabled collider stops further clicks while none remain or one is already
			// equipped.
			if(TotalAmount == 0 || PlayerPrefs.GetInt("SentryEquipped") == 1)
				gameObject.collider.enabled = false;
			else
				gameObject.collider.enabled = true;
		}
	}
			
	
	void OnClick()
	{
		gameObject.collider.enabled = false;
		myLabel.text = "1x Equipped";
		PlayerPrefs.SetInt("SentryEquipped", 1);
		
		TotalAmount  = TotalAmount - 1;
		
		PlayerPrefs.SetInt("Sentry", TotalAmount);
	}
}
