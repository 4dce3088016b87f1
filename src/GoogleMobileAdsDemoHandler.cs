/*
 * Handles in-app purchases for the ads library: a completed purchase is finished and a message is
 * stored in tamekranreklam.OutputMessage. IsValidPurchase accepts only SKUs listed in validSkus.
 */
using GoogleMobileAds.Api;
using UnityEngine;
public class GoogleMobileAdsDemoHandler : IDefaultInAppPurchaseProcessor
{
	private readonly string[] validSkus = { "android.test.purchased" };
	public void ProcessCompletedInAppPurchase(IInAppPurchaseResult result)
	{
		result.FinishPurchase();
		tamekranreklam.OutputMessage = "Purchase Succeeded! Credit user here.";
	}
	public bool IsValidPurchase(string sku)
	{
		foreach (var validSku in validSkus)
		{
			if (sku == validSku)
			{
				return true;
			}
		}
		return false;
	}
	public string AndroidPublicKey { get { return null; } }

}
