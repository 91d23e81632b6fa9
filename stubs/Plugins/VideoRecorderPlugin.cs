// Stand-in for the video-recording plug-in: receives Kaydet (start), Durdur (stop) and Paylas (share), keeps and logs its state.
// The plug-in records the one screen, so every object that carries it shares the recording.
using UnityEngine;

public class VideoRecorderPlugin : MonoBehaviour
{
    public static bool isRecording;
    public static bool hasRecording;

    public void Kaydet()
    {
        if (isRecording) return;
        isRecording = true;
        Debug.Log("VideoRecorder: recording started");
    }

    public void Durdur()
    {
        if (!isRecording) return;
        isRecording = false;
        hasRecording = true;
        Debug.Log("VideoRecorder: recording stopped");
    }

    public void Paylas()
    {
        Debug.Log(hasRecording ? "VideoRecorder: sharing the recording" : "VideoRecorder: nothing recorded to share");
    }
}
