// Stand-in for the play-services plug-in that JSUseExample talks to: a connect request is answered on the same object.
using UnityEngine;

public class PlayServicesPlugin : MonoBehaviour
{
    public bool connected;

    public void ConnectToPlaySertivce()
    {
        Debug.Log("PlayServices: connecting");
        connected = true;
        gameObject.SendMessage("PlayerConnectd");
    }
}
