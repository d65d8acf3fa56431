/*
 * Receives notifications tagged with an EventKind, an argument and optional extra data.
 */
using UnityEngine;

public interface IEventSink {
    void Notify(EventKind kind, object arg, object data = null);
}
