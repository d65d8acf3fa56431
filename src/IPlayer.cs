/*
 * Contract for a player that ties together a frame source, a pixel converter and webcam settings,
 * and raises Ready and Finished events.
 */
using UnityEngine;
using System;

public interface IPlayer {
    event EventHandler Ready;
    event EventHandler Finished;

    PlaybackState State { get; }
    IPixelConverter Converter { get; }
    IFrameSource Frames { get; }
    WebCamSettings Buffer { get; }

    void SetLogHandler(Action<string, string> handler);
    void Initialize();
    void Update();
    void Shutdown();
}
