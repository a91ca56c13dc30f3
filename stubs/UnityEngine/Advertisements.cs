// Stand-in for the Unity Ads service: no ad network is reached, a shown video ad prints one line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        private static string gameId;

        public static void Initialize(string gameId)
        {
            Advertisement.gameId = gameId;
        }

        public static bool IsReady()
        {
            return !string.IsNullOrEmpty(gameId);
        }

        public static void Show()
        {
            Console.WriteLine("Unity Ads: a video ad is shown for game " + gameId);
        }
    }
}
