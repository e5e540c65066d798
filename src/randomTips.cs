/*
 * A MonoBehaviour whose OnEnable handler has no body.
 */
using initResources;
using Debug = UnityEngine.Debug;
using Utils;
using UnityEngine;
using LF_Helpers;

public class randomTips : MonoBehaviour {

	void OnEnable ()
    {
    }
}
