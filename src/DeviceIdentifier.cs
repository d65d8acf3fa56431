/*
 * Returns the engine's device identifier as this program's device id.
 */
using UnityEngine;

public class DeviceIdentifier
{
    public string GetDeviceId()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }
}
