/*
 * Gives fixed camera settings: a 640 by 480 request, bilinear filtering, and the device name from
 * GetDeviceName.
 */
using UnityEngine;

public class WebCamSettings
{
  public string GetDeviceName()
  {
    return string.Empty;
  }

  public int GetRequestedWidth()
  {
    return 640;
  }

  public int GetRequestedHeight()
  {
    return 480;
  }

  public FilterMode GetFilterMode()
  {
    return FilterMode.Bilinear;
  }
}
