/// <summary>
/// The game's general tools.
/// </summary>
public class UtilTools
{
    // what JARUtilTools.playVideo calls when the video is done
    public delegate void onPlayVideoComplete();
}
