using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using ZXing;
using ZXing.QrCode;
using Object = UnityEngine.Object;

/// <summary>
/// Share pictures: the share address becomes a QR code drawn (with the player's head) onto each
/// downloaded background picture.
/// InitParam(url) starts over with the share address url; ChangeShareUrl(url, bUserId) replaces it,
/// bUserId: whether userId is put at its end in the QR code; AddShareUrl(part) appends part to it.
/// AddPicSizeData(picUrl, qrX, qrY, qrSize, headX, headY, headSize): a background picture and, in
/// its pixels counted from the bottom-left corner, where the QR code and the head go (their
/// bottom-left corner) and their side length.
/// MergePic(bHead, bSave): bHead draws the head too, bSave writes each share picture i (from 0, as
/// GetSharePic counts) to qriPath/share{i}.png. GetOriginTexLength counts the loaded pictures, head
/// included.
/// </summary>
public class BarcodeCam : Singleton<BarcodeCam>
{
    public static string headUrl = "";
    public static string qriPath = Path.Combine(Application.persistentDataPath, "qri");
    public static string userId = "";

    private const int UI_QR_SIZE = 256;
    private static List<Texture2D> _picList = new List<Texture2D>();

    private class PicData
    {
        public string url;
        public int qrX, qrY, qrSize, headX, headY, headSize;
        public Texture2D tex;
    }

    // runs the downloads' coroutines
    private class Loader : MonoBehaviour
    {
    }

    private string _shareUrl = "";
    private bool _bUserId = true;
    private List<PicData> _picDatas = new List<PicData>();
    private Texture2D _headTex;
    private Loader _loader;

    public int GetOriginTexLength()
    {
        return _picDatas.FindAll(p => p.tex != null).Count + (_headTex != null ? 1 : 0);
    }

    public void ClearOriginTex()
    {
        foreach (var p in _picDatas)
        {
            Object.Destroy(p.tex);
            p.tex = null;
        }
        Object.Destroy(_headTex);
        _headTex = null;
    }

    public void InitParam(string url)
    {
        ClearOriginTex();
        _picDatas.Clear();
        _shareUrl = url;
        _bUserId = true;
    }

    public void ChangeShareUrl(string url, bool bUserId)
    {
        _shareUrl = url;
        _bUserId = bUserId;
    }

    public void AddShareUrl(string part)
    {
        _shareUrl += part;
    }

    public void AddPicSizeData(string url, int qrX, int qrY, int qrSize, int headX, int headY, int headSize)
    {
        _picDatas.Add(new PicData { url = url, qrX = qrX, qrY = qrY, qrSize = qrSize, headX = headX, headY = headY, headSize = headSize });
    }

    /// <summary>Downloads every background picture and the head; one that fails is logged and left out.</summary>
    public void LoadUrlPic()
    {
        if (_loader == null)
        {
            var go = new GameObject("BarcodeCam");
            Object.DontDestroyOnLoad(go);
            _loader = go.AddComponent<Loader>();
        }
        foreach (var p in _picDatas)
        {
            var data = p;
            _loader.StartCoroutine(Load(p.url, tex => data.tex = tex));
        }
        if (!string.IsNullOrEmpty(headUrl))
            _loader.StartCoroutine(Load(headUrl, tex => _headTex = tex));
    }

    private static IEnumerator Load(string url, Action<Texture2D> done)
    {
        WWW www = new WWW(url);
        yield return www;
        var tex = new Texture2D(2, 2);
        if (!string.IsNullOrEmpty(www.error) || !tex.LoadImage(www.bytes))
            Debug.LogError("BarcodeCam: cannot load picture " + url + (string.IsNullOrEmpty(www.error) ? "" : ": " + www.error));
        else
            done(tex);
    }

    public static int GetPicListLenth()
    {
        return _picList.Count;
    }

    public static Texture2D GetSharePic(int i)
    {
        return _picList[i];
    }

    public static void MergePic(bool bHead, bool bSave)
    {
        var cam = getInstance();
        _picList.Clear();
        foreach (var p in cam._picDatas)
        {
            if (p.tex == null)
                continue;
            var pic = new Texture2D(p.tex.width, p.tex.height);
            pic.SetPixels(p.tex.GetPixels());
            pic.SetPixels(p.qrX, p.qrY, p.qrSize, p.qrSize, MakeQR(p.qrSize).GetPixels());
            if (bHead && cam._headTex != null)
                pic.SetPixels(p.headX, p.headY, p.headSize, p.headSize, Scale(cam._headTex, p.headSize));
            pic.Apply();
            if (bSave)
            {
                Directory.CreateDirectory(qriPath);
                File.WriteAllBytes(Path.Combine(qriPath, "share" + _picList.Count + ".png"), pic.EncodeToPNG());
            }
            _picList.Add(pic);
        }
    }

    /// <summary>The QR image on the RawImage at or under tr.</summary>
    public static void SetQRIToUITexture(Transform tr)
    {
        tr.GetComponentInChildren<RawImage>().texture = MakeQR(UI_QR_SIZE);
    }

    /// <summary>The QR image as the sprite of the Image at or under tr.</summary>
    public static void SetQRIToUITexture2(Transform tr)
    {
        var tex = MakeQR(UI_QR_SIZE);
        tr.GetComponentInChildren<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
    }

    private static Texture2D MakeQR(int size)
    {
        var cam = getInstance();
        var m = new QRCodeWriter().encode(cam._shareUrl + (cam._bUserId ? userId : ""), BarcodeFormat.QR_CODE, size, size);
        var tex = new Texture2D(size, size);
        for (int y = 0; y < size; y++)
            for (int x = 0; x < size; x++)
                tex.SetPixel(x, y, m[x, size - 1 - y] ? Color.black : Color.white);
        tex.Apply();
        return tex;
    }

    // nearest pixels of tex at size x size
    private static Color[] Scale(Texture2D tex, int size)
    {
        var c = new Color[size * size];
        for (int y = 0; y < size; y++)
            for (int x = 0; x < size; x++)
                c[y * size + x] = tex.GetPixel(x * tex.width / size, y * tex.height / size);
        return c;
    }
}
