/*
 * Contract for a frame source that exposes its texture and size, play controls, pixel readback,
 * orientation and a checksum.
 */
using UnityEngine;

public interface IFrameSource {
    Texture OutputTexture();
    int Width();
    int Height();
    void UpdateSize();
    bool IsReady();
    bool IsPlaying();
    void Play();
    void Stop();
    void Reset();
    Color32[] GetPixels(Color32[] data);
    float RotationAngle();
    bool IsMirrored();
    Vector3 Rotation();
    Vector3 Scale();
    int Checksum();
}
