// Stand-in for the native ad, store and rating bridge: it shows no ad and never takes payment.
using System;

public static class SystemPorting
{
    public static void OpenSmall(bool show) { }
    public static void OpenMid(bool show) { }
    public static void BuyItem(int item) => Console.WriteLine("item " + item + " not paid");
    public static void Open5Star() => Console.WriteLine("rating page");
}
