using UnityEngine;

public class ItemSpawner : MonoBehaviour
{
    public GameObject Spawn(GameObject _phObj)
    {
        GameObject _phO = (GameObject)Instantiate(_phObj, transform);
        return _phO;
    }

    void Start()
    {

    }

    void Update()
    {

    }
}
