// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): once initialized an ad is ready, and
// showing it plays it at once and reports Finished. No ad network is reached.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished,
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static bool initialized;

        /// <summary>What a shown ad reports; a test may make it report another result.</summary>
        internal static ShowResult result = ShowResult.Finished;

        public static void Initialize(string gameId)
        {
            initialized = true;
        }

        public static bool IsReady(string placementId)
        {
            return initialized;
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Console.WriteLine("Unity Ads plays " + placementId + ": " + result);
            showOptions.resultCallback?.Invoke(result);
        }
    }
}
