using UnityEngine;

public class ItemSpawner : MonoBehaviour
{
    public GameObject Spawn(GameObject _phObj)
    {
        return Instantiate(_phObj, transform);
    }

    void Start()
    {

    }

    void Update()
    {

    }
}
