/*
 * Wraps a single Java object made in Awake: each public method passes its arguments in order to
 * the Java side and converts the Java result to its own return type. Results that come later
 * arrive as Unity messages to this component. playVideo keeps its completion callback in one field
 * until OnPlayVideoComplete takes it. OnJavaCallback splits its message and hands the parts to
 * UIManager.CallLuaFuncParam.
 */
using UnityEngine;
using UI.Controller;

/// <summary>
/// The phone's utilities for the scripts. Every call goes to the Java method of the same name on the
/// game's Android helper; the helper answers by messages to this object: OnPlayVideoComplete, and
/// OnJavaCallback("luaFunction|code|text"), which calls that Lua function with code and text.
/// </summary>
public class JARUtilTools : MonoBehaviour
{
    const string HELPER_CLASS = "com.game.tools.AndroidHelper";

    /// <summary>
    /// Made in Awake with the Java class's no-argument constructor, so no call here works before
    /// Awake has run.
    /// </summary>
    private AndroidJavaObject _helper;
    /// <summary>
    /// One slot: a second playVideo before the first completes replaces the first callback, and
    /// only the latest is called.
    /// </summary>
    private UtilTools.onPlayVideoComplete _onPlayVideoComplete;

    void Awake()
    {
        _helper = new AndroidJavaObject(HELPER_CLASS);
    }

    void OnPlayVideoComplete(string path)
    {
        UtilTools.onPlayVideoComplete complete = _onPlayVideoComplete;
        // Cleared before the call so that a callback which starts another video keeps the new
        // callback it stores.
        _onPlayVideoComplete = null;
        if (complete != null)
            complete();
    }

    void OnJavaCallback(string msg)
    {
        // At most three parts, so the text may hold '|': "OnPick|0|a|b" gives function "OnPick",
        // code 0 and text "a|b"; the code is read with int.Parse.
        string[] parts = msg.Split(new[] { '|' }, 3);
        UIManager.CallLuaFuncParam(parts[0], int.Parse(parts[1]), parts[2]);
    }

    public void playVideo(string path, int x, int y, int width, int height, UtilTools.onPlayVideoComplete complete)
    {
        // Stored before the Java call so that a completion message can find it.
        _onPlayVideoComplete = complete;
        _helper.Call("playVideo", path, x, y, width, height);
    }

    public void ShareWeChat(CommonShareInfo info)
    {
        // The Java method takes title, description, url, imagePath and scene in this order.
        _helper.Call("ShareWeChat", info.title, info.description, info.url, info.imagePath, info.scene);
    }

    public void SharePictrue(CommonShareInfo info)
    {
        // Only imagePath and scene are sent; the other fields are not read.
        _helper.Call("SharePictrue", info.imagePath, info.scene);
    }

    public void startLocalNotification() { _helper.Call("startLocalNotification"); }
    public void SaveScreenshot() { _helper.Call("SaveScreenshot"); }
    /// <summary>
    /// Call&lt;T&gt; converts the Java return value to T, here a byte array.
    /// </summary>
    public byte[] GetAssetBundleBytes(string path) { return _helper.Call<byte[]>("GetAssetBundleBytes", path); }
    public void copyString2Clipboard(string s) { _helper.Call("copyString2Clipboard", s); }
    public string getStringFromClipboard() { return _helper.Call<string>("getStringFromClipboard"); }
    public string getCPUName() { return _helper.Call<string>("getCPUName"); }
    public int getCPUMaxFreqM() { return _helper.Call<int>("getCPUMaxFreqM"); }
    public int getCPUCoreNum() { return _helper.Call<int>("getCPUCoreNum"); }
    public long getTotalMemoryKB() { return _helper.Call<long>("getTotalMemoryKB"); }
    public long getAvailableMemoryKB() { return _helper.Call<long>("getAvailableMemoryKB"); }
    public string GetDeviceUUID() { return _helper.Call<string>("GetDeviceUUID"); }
    public string GetAndroidVersion() { return _helper.Call<string>("GetAndroidVersion"); }
    public string GetAllID() { return _helper.Call<string>("GetAllID"); }
    /// <summary>
    /// package, activity and param go in that order, and the bool is the Java method's result.
    /// </summary>
    public bool openPackage(string package, string activity, string param) { return _helper.Call<bool>("openPackage", package, activity, param); }
    public bool startInstallAPK(string apkPath) { return _helper.Call<bool>("startInstallAPK", apkPath); }
    /// <summary>
    /// timeout and the callback name are passed through unchanged; what they mean is left to the
    /// Java side.
    /// </summary>
    public void asyncHttpDownloadFile(string url, bool overwrite, string dir, string fileName, int timeout, string callback) { _helper.Call("asyncHttpDownloadFile", url, overwrite, dir, fileName, timeout, callback); }
    /// <summary>
    /// The two overloads differ only in the body handed over: raw bytes here, a string in the next.
    /// </summary>
    public void asyncHttpUploadFile(string url, bool isPost, string fileName, byte[] data, string callback) { _helper.Call("asyncHttpUploadFile", url, isPost, fileName, data, callback); }
    public void asyncHttpUploadFile(string url, bool isPost, string fileName, string text, string callback) { _helper.Call("asyncHttpUploadFile", url, isPost, fileName, text, callback); }
    public void pickPhotoFromAlbum(string fileName, bool crop, int width, int height, string callback) { _helper.Call("pickPhotoFromAlbum", fileName, crop, width, height, callback); }
    public void pickPhotoFromCamera(string fileName, bool crop, int width, int height, string callback) { _helper.Call("pickPhotoFromCamera", fileName, crop, width, height, callback); }
    /// <summary>
    /// slot goes to Java unchanged, as it does for GetDeviceId.
    /// </summary>
    public string GetIMEI(int slot) { return _helper.Call<string>("GetIMEI", slot); }
    public string GetMAC() { return _helper.Call<string>("GetMAC"); }
    public string GetDeviceId(int slot) { return _helper.Call<string>("GetDeviceId", slot); }
    /// <summary>
    /// levels is passed as is, and the number returned is whatever the Java side computes.
    /// </summary>
    public int GetWifi(int levels) { return _helper.Call<int>("GetWifi", levels); }
    public int GetTeleSignalStrength(int levels) { return _helper.Call<int>("GetTeleSignalStrength", levels); }
    public int BatteryLevel() { return _helper.Call<int>("BatteryLevel"); }
    public string getWebRoomID() { return _helper.Call<string>("getWebRoomID"); }
    public void clearWebRoomID() { _helper.Call("clearWebRoomID"); }
    public void initAudioManager() { _helper.Call("initAudioManager"); }
    public void clearAudio() { _helper.Call("clearAudio"); }
    public void deleteAudio(string name) { _helper.Call("deleteAudio", name); }
    public void addAudioName(string name) { _helper.Call("addAudioName", name); }
    /// <summary>
    /// The bool is the Java method's own result.
    /// </summary>
    public bool startRecord(string name) { return _helper.Call<bool>("startRecord", name); }
    public void stopRecord() { _helper.Call("stopRecord"); }
    public void playAudio(string name) { _helper.Call("playAudio", name); }
    public void PlaySound(int id, float volume) { _helper.Call("PlaySound", id, volume); }
    public int loadSound(string path) { return _helper.Call<int>("loadSound", path); }
    public void unloadSound(int id) { _helper.Call("unloadSound", id); }
    public void GoToOtherApp(string package, string url) { _helper.Call("GoToOtherApp", package, url); }
    public bool IfAppInstalled(string package) { return _helper.Call<bool>("IfAppInstalled", package); }
    public void StartOtherApp(string package) { _helper.Call("StartOtherApp", package); }
    public void InitWeChat() { _helper.Call("InitWeChat"); }
    public void LoginWeChat() { _helper.Call("LoginWeChat"); }
    public string GetDeviceModel() { return _helper.Call<string>("GetDeviceModel"); }
    public string GetDeviceName() { return _helper.Call<string>("GetDeviceName"); }
    public int GetNetType() { return _helper.Call<int>("GetNetType"); }
    public void savePicToGallery(string path) { _helper.Call("savePicToGallery", path); }
    public bool shouldShowRequestPermission(string permission) { return _helper.Call<bool>("shouldShowRequestPermission", permission); }
    /// <summary>
    /// All permissions go as one string; how it is split is up to the Java side.
    /// </summary>
    public void requestPermissionListWithouAsk(string permissions) { _helper.Call("requestPermissionListWithouAsk", permissions); }
    public void requestPermissionWithouAsk(string permission) { _helper.Call("requestPermissionWithouAsk", permission); }
    public void showApplicationSettingWin() { _helper.Call("showApplicationSettingWin"); }
    public void checkAndRequestPermission() { _helper.Call("checkAndRequestPermission"); }
}
