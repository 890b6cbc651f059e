// Plain stand-in for the Google Mobile Ads plug-in: it reaches no network and prints the banner it would show.
namespace GoogleMobileAds.Api {
    public enum AdSize { SmartBanner }
    public enum AdPosition { Top }

    public class AdRequest {
        public class Builder {
            public Builder AddTestDevice(string deviceId) => this;
            public AdRequest Build() => new();
        }
    }

    public class BannerView(string adUnitId, AdSize size, AdPosition position) {
        public void LoadAd(AdRequest request) => System.Console.WriteLine($"{size} banner {adUnitId} at {position}");
    }
}
