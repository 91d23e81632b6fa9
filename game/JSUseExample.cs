/*
 * Draws a Connect button that sends a connect message to this GameObject's components, and logs
 * connection and disconnection callbacks.
 */
using UnityEngine;

[System.Serializable]
public class JSUseExample : MonoBehaviour
{

    public void Main()
    {

    }
    public void OnGUI()
    {
        if (GUI.Button(new Rect(10, 70, 200, 70), "Connect"))
        {
            // With the default options, Unity logs an error if no component on this GameObject has
            // a method with this name.
            gameObject.SendMessage("ConnectToPlaySertivce");
        }
    }
    public void PlayerConnectd()
    {
        Debug.Log("Player Connected Event received");
    }
    public void PlayerDisconected()
    {
        Debug.Log("Player Disconected Event received");
    }
	
}
