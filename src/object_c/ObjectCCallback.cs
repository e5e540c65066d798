using UnityEngine;

namespace object_c
{

/// <summary>
/// On the Singleton object in the app-store build, where the iOS side sends its messages.
/// </summary>
public class ObjectCCallback : MonoBehaviour
{
}

}
