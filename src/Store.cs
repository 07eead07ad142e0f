/*
 * Adds fixed amounts of in-game cash to the "Cash" value kept in PlayerPrefs, which persists
 * between sessions; the three in-app methods each read the stored total and write back the sum.
 */
using UnityEngine;
using UnityEngine.UI;

public class Store : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Buy1()
    {
       
    }
    public void Buy2()
    {
       
    }
    public void Buy3()
    {
        
    }
    public void Buy4()
    {
     
    }
    public void Buy5()
    {
       
    }
    public void Buy6()
    {
        
    }
    public void FirstInapp()
    {
        // GetInt returns 0 when no "Cash" key exists yet, so a first purchase stores 1000.
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + 1000);
    }
    public void SecondInapp()
    {
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + 3000);
    }
    public void ThirdInApp()
    {
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + 5000);
    }



}
