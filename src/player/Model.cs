namespace player
{

/// <summary>
/// A game model; ModelDelegate.onModelEvent hands the one that raised the event.
/// </summary>
public class Model
{
}

}
