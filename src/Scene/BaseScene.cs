using UnityEngine;

namespace Scene
{

/// <summary>
/// A scene's root behaviour: clicks are taken once the scene has started.
/// </summary>
public class BaseScene : MonoBehaviour
{
    public bool bCanClick = false;

    public virtual void Start()
    {
        bCanClick = true;
    }

    public virtual void Update()
    {
    }
}

}
