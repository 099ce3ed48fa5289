// Plain stand-ins for the AppLovin and Chartboost ad SDKs: each request for an ad writes one line
// where the real SDK would show one.
using System;

public static class AppLovin
{
    public static void ShowInterstitial() => Console.WriteLine("AppLovin interstitial");
}

namespace ChartboostSDK
{
    public enum CBLocation { HomeScreen }

    public static class Chartboost
    {
        public static void showInterstitial(CBLocation location) => Console.WriteLine("Chartboost interstitial " + location);
    }
}
