// Stand-in for the AdMob plug-in (an ad service, not rebuilt): ads are kept by id, and each ad
// loaded, shown or removed is printed. No ad is fetched.
using System.Collections.Generic;
using UnityEngine;

namespace com.microeyes.admob
{
    public enum EPosition { top_center, center_center, bottom_center }

    public class Ad
    {
        internal string id;
        protected bool created;
        protected bool loaded;
        public string AdUnitId;

        public void Create()
        {
            created = true;
        }

        public virtual void Load()
        {
            if (created && !loaded)
            {
                loaded = true;
                Engine.Print("ad " + id + ": load");
            }
        }

        // An interstitial is shown once for each load.
        public void Show()
        {
            if (loaded)
            {
                loaded = false;
                Engine.Print("ad " + id + ": show");
            }
        }
    }

    public class InterstitialAd : Ad
    {
    }

    // A banner is shown once loaded, where its position puts it.
    public class BannerAd : Ad
    {
        EPosition across;
        EPosition place;

        public void SetPosition(EPosition horizontal, EPosition vertical)
        {
            across = horizontal;
            place = vertical;
        }

        public override void Load()
        {
            if (created && !loaded)
            {
                loaded = true;
                Engine.Print("ad " + id + ": banner " + across + " " + place);
            }
        }
    }

    public static class AdmobManager
    {
        static readonly Dictionary<string, Ad> ads = new Dictionary<string, Ad>();

        public static InterstitialAd PrepareInterstitialAd(string id)
        {
            return Prepare<InterstitialAd>(id);
        }

        public static T Prepare<T>(string id) where T : Ad, new()
        {
            if (!(ads.TryGetValue(id, out Ad ad) && ad is T))
            {
                ads[id] = new T { id = id };
            }
            return (T)ads[id];
        }

        public static T Get<T>(string id) where T : Ad
        {
            return ads.TryGetValue(id, out Ad ad) ? ad as T : null;
        }

        public static void RemoveAdImmediately(string id)
        {
            if (ads.Remove(id))
            {
                Engine.Print("ad " + id + ": removed");
            }
        }
    }
}

// Named by NguiButton's using; nothing in it is called.
namespace AdmobUnity
{
}
