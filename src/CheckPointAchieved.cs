using UnityEngine;

public class CheckPointAchieved : MonoBehaviour
{
    public GameObject mainObject;
    public bool oneTime;
    public AudioClip checkPointSound;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        // Only the active checkpoint reacts; CheckPoints arms one child at a time by setting this
        // flag.
        if (oneTime == false)
            return;
        Debug.Log(other.gameObject.name);
        if (other.gameObject.tag == "Horse")
        {
            gameObject.GetComponent<AudioSource>().PlayOneShot(checkPointSound);
            mainObject.GetComponent<CheckPoints>().EnteringCollider();
            // Destroy takes effect after the frame, so clearing the flag first stops a second
            // trigger advancing the course twice.
            oneTime = false;
            Destroy(this.gameObject);
        }
    }
}
