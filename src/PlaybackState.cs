/// <summary>
/// Three-level value that IPlayer reports through its State property.
/// </summary>
public enum PlaybackState {
    Low,
    Medium,
    High,
}
