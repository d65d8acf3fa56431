using UnityEngine;

/// <summary>
/// Frame source the player reads from, exposing playback control, output texture and frame
/// properties.
/// </summary>
public interface IFrameSource {
    Texture OutputTexture();
    int Width();
    int Height();
    void Play2();
    bool IsPlaying();
    bool IsReady();
    void Pause();
    void Stop2();
    void Reset();
    Color32[] ProcessPixels(Color32[] data);
    float Duration();
    bool IsLooping();
    Vector3 Position();
    Vector3 Scale();
    int FrameCount();
}
