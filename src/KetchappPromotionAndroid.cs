/*
 * Calls the static Java method showPromotion through Unity's Android bridge to display the
 * promotion, and defines event arguments that carry a status string.
 */
using UnityEngine;
using System;

public class CrossPromoArgs : EventArgs
{
  public string Status;
}

class KetchappPromotionAndroid
{
  public static void Show()
  {
    var unityClass = new AndroidJavaClass ("com.ketchapp.promotion.Unity3d.Unity3dHelper");
    unityClass.CallStatic ("showPromotion");
  }
}
