/*
 * Runs checkpoints in order: Start paints the first entry's first child green and arms its
 * CheckPointAchieved, then paints the others orange and disarms them, and each EnteringCollider
 * call arms the next entry until finalPoints is shown after the last.
 */
using UnityEngine;

public class CheckPoints : MonoBehaviour
{
    public GameObject[] checkPoints;

    public GameObject finalPoints;

    /// <summary>
    /// Index of the checkpoint currently armed.
    /// </summary>
    int counter;

    public Material green;
    public Material orange;
    // Start is called before the first frame update
    void Start()
    {
        finalPoints.SetActive(false);
        counter = 0;
        for (int i = 0;i<checkPoints.Length;i++)
        {
            if (i==0)
            {
                Debug.Log(checkPoints[counter].name);
                checkPoints[i].transform.GetChild(0).GetComponent<Renderer>().material = green;
                checkPoints[i].transform.GetChild(0).GetComponent<CheckPointAchieved>().oneTime = true;
            }
            else
            {
               
                    checkPoints[i].transform.GetChild(0).GetComponent<Renderer>().material = orange;
                    checkPoints[i].transform.GetChild(0).GetComponent<CheckPointAchieved>().oneTime = false;
                
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
      

    }
    public void EnteringCollider()
    {
        Debug.Log(counter);
        // With three checkpoints, hits at counter 0 and 1 arm entries 1 and 2, and the hit at
        // counter 2 activates finalPoints instead.
        if (counter < checkPoints.Length-1)
        {
            counter++;
            checkPoints[counter].transform.GetChild(0).GetComponent<Renderer>().material = green;
            checkPoints[counter].transform.GetChild(0).GetComponent<CheckPointAchieved>().oneTime = true;
        }
        else
        {
            finalPoints.SetActive(true);
        }    
    }    
}
