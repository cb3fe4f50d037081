using UnityEngine;
using AnimationOrTween;
using com.microeyes.admob;

/// <summary>
/// Start and Update also run in the editor outside play mode.
/// </summary>
[ExecuteInEditMode()]
public class AdmobTestUI : MonoBehaviour {
	private Rect m_rect= new Rect();
	private int start;
	public bool FullDisplay;
	public bool BannerTop;
	public bool BannerBottom;
	public int Ban;
	// Set while a banner may stand from pause or from the scene before, so it is removed once.
	private bool BanTop = true;
	/// <summary>
	/// Static, so all instances share it; setting it true loads one interstitial on the next
	/// Update.
	/// </summary>
	public static bool Full;
	public bool On;
	void Start () {
			if(On)
			{
				Full=false;
				Ban=0;
				if(FullDisplay){
					if(start==0){
					// interstitial ad
					start=1;
					var ad	= AdmobManager.PrepareInterstitialAd("Interstitial_1");
					ad.AdUnitId="YOUR_INTERSTITIAL_AD_UNIT_ID";
		
					ad.Create();
				}
				if(start==1){
				var ad = AdmobManager.Get<InterstitialAd>("Interstitial_1");
				ad.Load();
				}}
			}
	}

		void MyCustom_OnAdLoadedEvent(string a_id) {
			Debug.LogError("MyCustom_OnAdLoadedEvent");
		}
    // Update is called once per frame
    void Update () {
		if(On)
		{
		if(Full)
		{
			// interstitial ad
			if(start==0){
				start=1;
			var ad	= AdmobManager.PrepareInterstitialAd("Interstitial_1");
			ad.AdUnitId="YOUR_INTERSTITIAL_AD_UNIT_ID";
		
			ad.Create();
			}
			// Setting start back to 0 makes the next request prepare and create the ad again
			// before loading.
			if(start==1)
			{start=0;
			var ad = AdmobManager.Get<InterstitialAd>("Interstitial_1");
			ad.Load();
			}
			Full=false;
		}
		// Nothing limits this to once, so Show is called every frame while any condition holds.
		if(FullDisplay || PlayerMovement.Paused || PlayerMovement.Victory || PlayerMovement.GameOver){
			var ad1 = AdmobManager.Get<InterstitialAd>("Interstitial_1");
			ad1.Show();
		}
		if(BannerTop && PlayerMovement.Paused && Ban==0)
		{
			Ban=100;
			BanTop=true;
		
			var adBanner1 = AdmobManager.Prepare<BannerAd>("banner_with_diff_unit_id");
			adBanner1.AdUnitId="YOUR_BANNER_AD_UNIT_ID";
			adBanner1.SetPosition(EPosition.top_center, EPosition.center_center);
			adBanner1.Create();
			adBanner1.Load();
		}
		// Leaving pause removes the top banner once and sets Ban to 0, so an enabled bottom banner
		// loads in that same frame.
		if(!PlayerMovement.Paused && BannerTop && BanTop){
			BanTop=false;
			AdmobManager.RemoveAdImmediately("banner_with_diff_unit_id");
			Ban=0;
		}
		// Ban counts frames: 100 frames is about 1.7 s at 60 fps.
		if(Ban>0)
		{Ban--;}
		if(BannerBottom && Ban==0)
		{
			Ban=100;
			var adBanner2 = AdmobManager.Prepare<BannerAd>("banner_with_diff_unit_id");
			adBanner2.AdUnitId="YOUR_BANNER_AD_UNIT_ID";
			adBanner2.SetPosition(EPosition.top_center, EPosition.bottom_center);
			adBanner2.Create();
			adBanner2.Load();
		}
		}
    }
}
