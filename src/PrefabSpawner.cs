/*
 * Instantiates a prefab under this object's transform and returns the copy.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabSpawner : MonoBehaviour
{
    public GameObject SpawnCopy(GameObject _prefab)
    {
        return Instantiate(_prefab, transform);
    }
}
