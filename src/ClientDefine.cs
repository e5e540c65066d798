using UnityEngine;

/// <summary>
/// Client settings that the scripts read and assign through Lua_ClientDefine. The servers default
/// to this machine.
/// </summary>
public class ClientDefine : MonoBehaviour
{
    public static bool bInited = false;
    public const string PROJECT_NAME = "Game";
    public static string APP_NAME = "Game";
    // main script under StreamingAssets/Lua/, without its .lua
    public static string LUA_NAME = "main";
    public static string LOCAL_PROGRAM_VERSION = "1.0.0";
    public static string LOCAL_SOURCE_VERSION = "1";
    public static int VERSION_CODE = 1;
    public static string VERSION_SERVER_IP = "127.0.0.1";
    public static string LOGIN_SERVER_IP = "127.0.0.1";
    public static int LOGIN_SERVER_PORT = 8000;
    public static int GAME_IN_DEVELOPING = 0;
    public static bool THIRD_PARTY_SDK = false;
    public static bool LUA_MODULE = false;
    public static bool bEnableLog = true;
    public static bool _IsFirstUseStreamingAssets = true;
    public static int _OpenGuideFlag = 0;
    public static int _ShowGuideSwitch = 0;
    public static int _OpenNotice = 0;
    public static bool _DoNotCheckVersion = false;
    public static int _LoginType = 0;
}
