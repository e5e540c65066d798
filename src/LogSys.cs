/*
 * Writes msg to the Unity console only while ClientDefine.bEnableLog is true.
 */
using UnityEngine;

public class LogSys
{
    public static void Log(string msg)
    {
        if (ClientDefine.bEnableLog)
            Debug.Log(msg);
    }
}
