/*
 * Subclass of UISlideIn adding public fields for two labels and one sprite.
 */
using UnityEngine;

public class UISlideInRankHelper : UISlideIn {

	public UILabel line2;
	public UISprite medal;
	public UILabel romanNumber;

	public void SetupRankSlideIn (int rank) {
	}
}
