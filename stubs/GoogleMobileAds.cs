// Stand-in for the Google Mobile Ads plugin and its Play billing: no ad network; billing answers unpaid.
namespace GoogleMobileAds.Api {
	public interface IInAppPurchaseResult {
		void FinishPurchase();
	}
	public interface IDefaultInAppPurchaseProcessor {
		void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);
		bool IsValidPurchase(string sku);
	}
	public class AdRequest {
		public class Builder {
			public AdRequest Build() => new AdRequest();
		}
	}
	public class InterstitialAd {
		string adUnitId;
		bool loaded;
		public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
		public void SetInAppPurchaseProcessor(IDefaultInAppPurchaseProcessor processor) { }
		public void LoadAd(AdRequest request) => loaded = true;
		public bool IsLoaded() => loaded;
		public void Show() {
			System.Console.WriteLine("interstitial shown: " + adUnitId);
			loaded = false;
		}
	}
}
