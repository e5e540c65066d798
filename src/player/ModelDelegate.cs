/*
 * Declares the delegate type for callbacks that receive a Model object.
 */
using UnityEngine;

namespace player
{

public class ModelDelegate
{
    public delegate void onModelEvent(Model pModelObject);
}

}
