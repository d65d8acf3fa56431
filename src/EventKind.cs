/// <summary>
/// Kinds of event passed as the first argument of IEventSink.Notify.
/// </summary>
public enum EventKind {
    Idle,
    Loading,
    Ready,
    Playing,
    Paused,
    Failed,
}
