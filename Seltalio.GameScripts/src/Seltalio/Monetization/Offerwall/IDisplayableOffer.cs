/*
 * One offer for display: every text field is a string, including payout and cost, and
 * textureChanged sits beside a settable Texture2D.
 */
using System;
using UnityEngine;


namespace Seltalio.Monetization.Offerwall
{
	public interface IDisplayableOffer
	{
		string title { get; }

		string payoutAmount { get; }

		string iconToDisplayURL { get; }

		string actionURL { get; }

		event Action textureChanged;

		Texture2D texture { get; set; }

		string costForInstall { get; }

		string offerType { get; }
	}
}
