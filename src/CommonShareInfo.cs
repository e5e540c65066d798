/// <summary>
/// What a share to WeChat carries: a link (title, description, url, thumbnail) or a picture.
/// </summary>
public class CommonShareInfo
{
    public string title;
    public string description;
    public string url;
    // the thumbnail of a link, or the picture of SharePictrue
    public string imagePath;
    // 0: a chat, 1: the moments (timeline)
    public int scene;
}
