using UnityEngine;

/// <summary>
/// Holds an empty button handler and empty lifecycle methods, so attaching it changes nothing.
/// </summary>
public class MyInfoManager : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
       
    }

    public void MyInfoBtn()
    {
    }

    // Update is called once per frame
    void Update () {
		
	}
}
