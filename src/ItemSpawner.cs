/*
 * Instantiates a prefab under this object's transform and returns the copy.
 */
using UnityEngine;

public class ItemSpawner : MonoBehaviour
{
    public GameObject Spawn(GameObject _prefab)
    {
        return Instantiate(_prefab, transform);
    }

    void Start()
    {

    }

    void Update()
    {

    }
}
