using UnityEngine;

/// <summary>
/// Kept on UIRoot by the start-up scene; the scripts load players' head pictures through it.
/// </summary>
public class GameHeadLoader : MonoBehaviour
{
}
