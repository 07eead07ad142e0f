using UnityEngine;

public class DontDestroyOnLoad1 : MonoBehaviour
{
    private static DontDestroyOnLoad1 instance;
    // Start is called before the first frame update
    void Start()
    {
        // The first instance survives scene loads, and copies arriving with later scenes destroy
        // themselves, leaving one.
        if(instance == null)
        {
            instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
        else if(instance != this)
        {
            Destroy(this.gameObject);
        }    
    
    }
}
