// Stand-in for the game's Android helper (the Java class behind JARUtilTools): a plain device made of this machine's values, answering through UnityPlayer.UnitySendMessage.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using com.unity3d.player;
using UnityEngine;

public class AndroidHelper
{
    // the object the helper answers, and its methods: OnPlayVideoComplete(path) and OnJavaCallback("luaFunction|code|text")
    const string Receiver = "Singleton";

    /// <summary>The calls the device acted on outside the game (video, launches, installs, shares, WeChat, sounds...): name first, then the arguments.</summary>
    public static readonly List<object[]> calls = new List<object[]>();
    public static string clipboard = "";
    // the room id of the web link that opened the game
    public static string webRoomID = "";
    public static readonly HashSet<string> installed = new HashSet<string> { Application.identifier };
    static readonly List<string> audios = new List<string>();
    static readonly List<string> sounds = new List<string>();
    static readonly Stopwatch recordWatch = new Stopwatch();
    static string recording;

    static void Record(params object[] call) { calls.Add(call); }

    static void Answer(string luaFunction, int code, string text)
    {
        UnityPlayer.UnitySendMessage(Receiver, "OnJavaCallback", luaFunction + "|" + code + "|" + text);
    }

    // recorded, and answered to the script's function On<name>: 0 where it went through, -1 where not
    static bool Done(bool ok, string name, params object[] args)
    {
        Record(new object[] { name }.Concat(args).ToArray());
        Answer("On" + name, ok ? 0 : -1, args.Length > 0 ? args[0] + "" : "");
        return ok;
    }

    // the work on a worker thread, answered to the script's function: 0 and its result, or -1 and the error
    static void Async(string callback, Func<string> work)
    {
        new Thread(() =>
        {
            int code = 0;
            string text;
            try { text = work(); }
            catch (Exception e) { code = -1; text = e.Message; }
            Answer(callback, code, text);
        }) { IsBackground = true }.Start();
    }

    static string Line(string file, params string[] keys)
    {
        if (!File.Exists(file)) return null;
        var line = File.ReadLines(file).FirstOrDefault(l => keys.Any(k => l.StartsWith(k)));
        return line?.Substring(line.IndexOf(':') + 1).Trim();
    }

    static long MemKB(string key) => long.Parse(Line("/proc/meminfo", key).Split(' ')[0]);

    static string Persistent(string name)
    {
        var path = Path.Combine(Application.persistentDataPath, name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        return path;
    }

    // a black 24-bit BMP
    static string WriteBmp(string path, int w, int h)
    {
        int row = (w * 3 + 3) & ~3;
        using (var b = new BinaryWriter(File.Create(path)))
        {
            b.Write("BM".ToCharArray()); b.Write(54 + row * h); b.Write(0); b.Write(54);
            b.Write(40); b.Write(w); b.Write(h); b.Write((short)1); b.Write((short)24);
            b.Write(0); b.Write(row * h); b.Write(2835); b.Write(2835); b.Write(0); b.Write(0);
            b.Write(new byte[row * h]);
        }
        return path;
    }

    // device
    public string getCPUName() => Line("/proc/cpuinfo", "model name", "Hardware", "Processor", "CPU part") ?? SystemInfo.processorType;
    public int getCPUMaxFreqM()
    {
        var max = "/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq";
        if (File.Exists(max)) return (int)(long.Parse(File.ReadAllText(max).Trim()) / 1000);
        var mhz = Line("/proc/cpuinfo", "cpu MHz");
        return mhz == null ? 0 : (int)double.Parse(mhz, System.Globalization.CultureInfo.InvariantCulture);
    }
    public int getCPUCoreNum() => Environment.ProcessorCount;
    public long getTotalMemoryKB() => MemKB("MemTotal");
    public long getAvailableMemoryKB() => MemKB("MemAvailable");
    public string GetDeviceUUID() => SystemInfo.deviceUniqueIdentifier;
    public string GetAndroidVersion() => Environment.OSVersion.Version.ToString();
    public string GetAllID() => string.Join(",", GetDeviceUUID(), GetIMEI(0), GetMAC());
    // no modem here: no IMEI and no phone signal; the device id is the UUID
    public string GetIMEI(int slot) => "";
    public string GetDeviceId(int slot) => GetDeviceUUID();
    public int GetTeleSignalStrength(int levels) => 0;
    public string GetMAC()
    {
        var nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
        return nic == null ? "" : string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(x => x.ToString("x2")));
    }
    // ConnectivityManager's type: this machine is wired (9, ethernet), not on Wi-Fi; -1 with no network
    public int GetNetType() => NetworkInterface.GetIsNetworkAvailable() ? 9 : -1;
    public int GetWifi(int levels) => 0;
    public int BatteryLevel()
    {
        var cap = "/sys/class/power_supply/BAT0/capacity";
        return File.Exists(cap) ? int.Parse(File.ReadAllText(cap).Trim()) : 100;
    }
    public string GetDeviceModel()
    {
        var f = new[] { "/proc/device-tree/model", "/sys/devices/virtual/dmi/id/product_name" }.FirstOrDefault(File.Exists);
        return f == null ? Environment.MachineName : File.ReadAllText(f).Trim('\0', '\n', ' ');
    }
    public string GetDeviceName() => Environment.MachineName;
    public byte[] GetAssetBundleBytes(string path) => File.ReadAllBytes(Path.Combine(Application.streamingAssetsPath, path));
    public void copyString2Clipboard(string s) { clipboard = s; }
    public string getStringFromClipboard() => clipboard;
    public string getWebRoomID() => webRoomID;
    public void clearWebRoomID() { webRoomID = ""; }

    // permissions: all granted
    public bool shouldShowRequestPermission(string permission) => false;
    public void requestPermissionListWithouAsk(string permissions) { Record("requestPermissionListWithouAsk", permissions); }
    public void requestPermissionWithouAsk(string permission) { Record("requestPermissionWithouAsk", permission); }
    public void checkAndRequestPermission() { Record("checkAndRequestPermission"); }
    public void showApplicationSettingWin() { Record("showApplicationSettingWin"); }
    public void startLocalNotification() { Record("startLocalNotification"); }

    // HTTP, for real
    public void asyncHttpDownloadFile(string url, bool overwrite, string dir, string fileName, int timeout, string callback)
    {
        var path = Path.Combine(dir, fileName);
        Async(callback, () =>
        {
            if (!overwrite && File.Exists(path)) return path;
            Directory.CreateDirectory(dir);
            var req = WebRequest.Create(url);
            if (timeout > 0) req.Timeout = timeout * 1000;
            using (var res = req.GetResponse())
            using (var f = File.Create(path))
                res.GetResponseStream().CopyTo(f);
            return path;
        });
    }
    public void asyncHttpUploadFile(string url, bool isPost, string fileName, byte[] data, string callback) => Upload(url, isPost, fileName, data, "application/octet-stream", callback);
    public void asyncHttpUploadFile(string url, bool isPost, string fileName, string text, string callback) => Upload(url, isPost, fileName, Encoding.UTF8.GetBytes(text), "text/plain; charset=utf-8", callback);
    static void Upload(string url, bool isPost, string fileName, byte[] body, string type, string callback)
    {
        Async(callback, () =>
        {
            var req = WebRequest.Create(url);
            req.Method = isPost ? "POST" : "PUT";
            req.ContentType = type;
            req.Headers["Content-Disposition"] = "attachment; filename=\"" + fileName + "\"";
            using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            using (var res = req.GetResponse())
                return new StreamReader(res.GetResponseStream()).ReadToEnd();
        });
    }

    // pictures: files under persistentDataPath
    public void SaveScreenshot() { WriteBmp(Persistent("Screenshots/" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".bmp"), Screen.width, Screen.height); }
    public void pickPhotoFromAlbum(string fileName, bool crop, int width, int height, string callback) { Answer(callback, 0, WriteBmp(Persistent(fileName), width, height)); }
    public void pickPhotoFromCamera(string fileName, bool crop, int width, int height, string callback) { Answer(callback, 0, WriteBmp(Persistent(fileName), width, height)); }
    public void savePicToGallery(string path) { File.Copy(path, Persistent("DCIM/" + Path.GetFileName(path)), true); }

    // recordings: silent 8 kHz 16-bit WAV files as long as the recording ran
    static string AudioPath(string name) => Persistent("Audio/" + name + ".wav");
    public void initAudioManager() { Directory.CreateDirectory(Path.GetDirectoryName(AudioPath("x"))); }
    public bool startRecord(string name)
    {
        recording = name;
        recordWatch.Restart();
        return true;
    }
    public void stopRecord()
    {
        int n = (int)(recordWatch.Elapsed.TotalSeconds * 8000) * 2;
        using (var w = new BinaryWriter(File.Create(AudioPath(recording))))
        {
            w.Write("RIFF".ToCharArray()); w.Write(36 + n); w.Write("WAVEfmt ".ToCharArray());
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
            w.Write("data".ToCharArray()); w.Write(n); w.Write(new byte[n]);
        }
        audios.Add(recording);
    }
    public void addAudioName(string name) { audios.Add(name); }
    public void deleteAudio(string name)
    {
        File.Delete(AudioPath(name));
        audios.Remove(name);
    }
    public void clearAudio()
    {
        foreach (var a in audios) File.Delete(AudioPath(a));
        audios.Clear();
    }
    public void playAudio(string name) { Record("playAudio", AudioPath(name)); }
    public int loadSound(string path)
    {
        sounds.Add(path);
        return sounds.Count;
    }
    public void PlaySound(int id, float volume) { Record("PlaySound", sounds[id - 1], volume); }
    public void unloadSound(int id) { sounds[id - 1] = null; }

    // the world outside the game: recorded and answered as finished
    public void playVideo(string path, int x, int y, int width, int height)
    {
        Record("playVideo", path, x, y, width, height);
        UnityPlayer.UnitySendMessage(Receiver, "OnPlayVideoComplete", path);
    }
    public bool IfAppInstalled(string package) => installed.Contains(package);
    public bool openPackage(string package, string activity, string param)
    {
        return Done(IfAppInstalled(package), "openPackage", package, activity, param);
    }
    public bool startInstallAPK(string apkPath)
    {
        return Done(File.Exists(apkPath), "startInstallAPK", apkPath);
    }
    public void GoToOtherApp(string package, string url) { Done(true, "GoToOtherApp", package, url); }
    public void StartOtherApp(string package) { Done(true, "StartOtherApp", package); }
    public void InitWeChat() { Done(true, "InitWeChat"); }
    // answered with a new authorization code, as WeChat does
    public void LoginWeChat() { Done(true, "LoginWeChat", Guid.NewGuid().ToString("N")); }
    public void ShareWeChat(string title, string description, string url, string imagePath, int scene) { Done(true, "ShareWeChat", title, description, url, imagePath, scene); }
    public void SharePictrue(string imagePath, int scene) { Done(true, "SharePictrue", imagePath, scene); }
}
