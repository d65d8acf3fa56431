/*
 * Wraps a Unity WebCamTexture as a frame source. The constructor creates the texture from the
 * settings' device name, requested size and filter mode, and the other methods expose its pixels,
 * size, rotation and mirroring. Width and Height stay at zero until UpdateSize copies the
 * texture's current dimensions, so they can differ from GetTextureSize, which reads the texture
 * directly.
 */
using UnityEngine;

public class WebCamSource : IFrameSource
{
  private WebCamTexture webCamTexture;
  private int width;
  private int height;


    public WebCamSource() : this(new WebCamSettings())
  {



  }

  public WebCamSource(WebCamSettings settings)
  {



    SetWebCamTexture(new WebCamTexture(settings.GetDeviceName()));
    GetWebCamTexture().requestedWidth = settings.GetRequestedWidth();
    GetWebCamTexture().requestedHeight = settings.GetRequestedHeight();
    GetWebCamTexture().filterMode = settings.GetFilterMode();
    SetWidth(0);
    SetHeight(0);
  }

  public Texture OutputTexture()
  {


    return GetWebCamTexture();
  }

  public WebCamTexture GetWebCamTexture()
  {


    return webCamTexture;
  }

  private void SetWebCamTexture(WebCamTexture texture)
  {


    webCamTexture = texture;
  }

  public Vector2 GetTextureSize()
  {


    return new Vector2(GetWebCamTexture().width, GetWebCamTexture().height);
  }


  public int Width()
  {


    return width;
  }

  private void SetWidth(int value)
  {


    width = value;
  }

  public int Height()
  {


    return height;
  }

  private void SetHeight(int value)
  {


    height = value;
  }

  public void UpdateSize()
  {


    SetWidth(GetWebCamTexture().width);
    SetHeight(GetWebCamTexture().height);
  }

  public bool IsReady()
  {

    if (GetWebCamTexture() != null)
    {


      // Ready means the texture reports a width of at least 100 and a rotation angle that is a
      // multiple of 90; narrower widths count as not ready.
      return GetWebCamTexture().width >= 100 && GetWebCamTexture().videoRotationAngle % 90 == 0;
    }

    return false;
  }

  public bool IsPlaying()
  {


    return GetWebCamTexture().isPlaying;
  }

  public void Play()
  {


    GetWebCamTexture().Play();
  }

  public void Stop()
  {


    GetWebCamTexture().Stop();
  }

  public void Reset()
  {


    if (GetWebCamTexture().isPlaying)
    {


      GetWebCamTexture().Stop();
    }
  }

  public Color32[] GetPixels(Color32[] buffer = null)
  {

    // A caller's buffer is reused only when its length equals width times height; a 640 by 480
    // texture needs exactly 307200 elements, and otherwise a new array is returned.
    if (buffer == null || buffer.Length != GetWebCamTexture().width * GetWebCamTexture().height)
    {


      return GetWebCamTexture().GetPixels32();
    }

    return GetWebCamTexture().GetPixels32(buffer);
  }

  public float RotationAngle()
  {


    // The reported angle is negated, so 90 becomes -90.
    return -GetWebCamTexture().videoRotationAngle;
  }

  public bool IsMirrored()
  {


    return GetWebCamTexture().videoVerticallyMirrored;
  }

  public Vector3 Rotation()
  {


    return new Vector3(0f, 0f, RotationAngle());
  }

  public Vector3 Scale()
  {

    return new Vector3(1f, (!IsMirrored()) ? 1f : -1f, 1f);
  }

  public int Checksum()
  {


    // The two int sizes are added first, then the device name and rotation are appended as text:
    // 640, 480, device N and 90 give "1120N90", which is then hashed.
    return (GetWebCamTexture().width + GetWebCamTexture().height + GetWebCamTexture().deviceName + GetWebCamTexture().videoRotationAngle).GetHashCode();
  }

  public override string ToString()
  {

    return string.Format(StringDecoder.DecodeWebCamText("i0leuN+wpsm5s5WD"), Width(), Height(), GetWebCamTexture().deviceName, GetWebCamTexture().videoRotationAngle + StringDecoder.DecodeWebCamText("mQ==") + GetWebCamTexture().videoVerticallyMirrored);
  }
}
