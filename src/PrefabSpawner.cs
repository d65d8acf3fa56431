using UnityEngine;
using UnityEngine.UI;

public class PrefabSpawner : MonoBehaviour
{
    public GameObject SpawnCopy(GameObject _phObj)
    {
        return Instantiate(_phObj, transform);
    }
}
