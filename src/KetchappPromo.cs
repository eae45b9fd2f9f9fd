/*
 * Static entry point that shows the promotion through the Android helper, at most once while the
 * static counter stays above zero.
 */
using UnityEngine;

public class KetchappPromo
{
  /// <summary>
  /// Starts at zero and rises on the first request.
  /// </summary>
  private static int showCount;

  public static void RequestKetchappPromo()
  {
    // After the first request, later calls return without showing anything.
    if (showCount != 0)
    {
      return;
    }
    showCount = showCount + 1;
    KetchappPromotionAndroid.Show();
  }

  public static void ShowKetchappPromo()
  {
  }

  public static void FetchKetchappSquare()
  {
  }

  public static void ShowKetchappSquare(float positionX, float positionY)
  {
  }

  public static void RemoveKetchappSquare()
  {
  }

  public void interstitielDidLoad(string parameter)
  {
  }

  public void interstitielDidFailToLoad(string parameter)
  {
  }

  public void interstitielDidClose(string parameter)
  {
  }

  public void squareIsReady(string parameter)
  {
  }
}
