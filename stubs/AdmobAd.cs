// Stand-in for the AdMob ad plugin's AdmobAd: it shows no ad and writes one line a call to the console.
using System;

public class AdmobAd
{
	static readonly AdmobAd instance = new AdmobAd();

	public static AdmobAd Instance() => instance;

	public void ShowInterstitialAd() => Console.WriteLine("AdmobAd: ShowInterstitialAd");

	public void LoadInterstitialAd() => Console.WriteLine("AdmobAd: LoadInterstitialAd");

	public void DisableAd() => Console.WriteLine("AdmobAd: DisableAd");
}
