// Replacement for SLua's native layer (LuaInterface.LuaDLL): P/Invoke into Debian's Lua 5.3, with the C API macros written in C#.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    /// <summary>
    /// Lua 5.3 also has light userdata (2) and thread (8), which lua_type can return but which have
    /// no member in this stub's enum, so a switch over it sends them to its default branch.
    /// </summary>
    public enum LuaTypes
    {
        LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TNUMBER = 3,
        LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7,
    }

    public class LuaDLL
    {
        const string LIB = "liblua5.3.so.0";
        public const int LUA_REGISTRYINDEX = -1001000;
        public const int LUA_RIDX_MAINTHREAD = 1;

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr luaL_newstate();
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_openlibs(IntPtr l);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_close(IntPtr l);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gettop(IntPtr l);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_settop(IntPtr l, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_absindex(IntPtr l, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushvalue(IntPtr l, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rotate(IntPtr l, int idx, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_type(IntPtr l, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern double lua_tonumberx(IntPtr l, int idx, IntPtr isnum);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern long lua_tointegerx(IntPtr l, int idx, IntPtr isnum);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_toboolean(IntPtr l, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern IntPtr lua_tolstring(IntPtr l, int idx, out UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_touserdata(IntPtr l, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tothread(IntPtr l, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern UIntPtr lua_rawlen(IntPtr l, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnil(IntPtr l);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnumber(IntPtr l, double n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushinteger(IntPtr l, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern IntPtr lua_pushlstring(IntPtr l, byte[] s, UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushboolean(IntPtr l, int b);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushcclosure(IntPtr l, LuaCSFunction f, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getglobal(IntPtr l, string name);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_setglobal(IntPtr l, string name);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getfield(IntPtr l, int idx, string k);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_setfield(IntPtr l, int idx, string k);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawgeti(IntPtr l, int idx, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawseti(IntPtr l, int idx, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_createtable(IntPtr l, int narr, int nrec);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_newuserdata(IntPtr l, UIntPtr size);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_setmetatable(IntPtr l, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_pcallk(IntPtr l, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern int luaL_loadbufferx(IntPtr l, byte[] buff, UIntPtr size, string name, string mode);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_ref(IntPtr l, int t);

        public static void lua_pop(IntPtr l, int n) { lua_settop(l, -n - 1); }
        public static void lua_newtable(IntPtr l) { lua_createtable(l, 0, 0); }
        public static void lua_insert(IntPtr l, int idx) { lua_rotate(l, idx, 1); }
        public static void lua_remove(IntPtr l, int idx) { lua_rotate(l, idx, -1); lua_pop(l, 1); }
        public static void lua_pushcfunction(IntPtr l, LuaCSFunction f) { lua_pushcclosure(l, f, 0); }
        public static bool lua_isnil(IntPtr l, int idx) { return lua_type(l, idx) == (int)LuaTypes.LUA_TNIL; }
        public static double lua_tonumber(IntPtr l, int idx) { return lua_tonumberx(l, idx, IntPtr.Zero); }
        public static long lua_tointeger(IntPtr l, int idx) { return lua_tointegerx(l, idx, IntPtr.Zero); }
        public static int lua_pcall(IntPtr l, int nargs, int nresults, int errfunc) { return lua_pcallk(l, nargs, nresults, errfunc, IntPtr.Zero, IntPtr.Zero); }

        /// <summary>
        /// Unlike the C lua_pushstring, which stops at the first zero byte, this pushes the whole
        /// UTF-8 encoding with its length, so a '\0' inside the string keeps what follows it; null
        /// still pushes nil, as in C.
        /// </summary>
        public static void lua_pushstring(IntPtr l, string s)
        {
            if (s == null) { lua_pushnil(l); return; }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(l, b, (UIntPtr)b.Length);
        }

        /// <summary>
        /// Where C lua_tostring returns the raw bytes, this stub decodes them as UTF-8, so bytes
        /// that are not valid UTF-8 come back as replacement characters; copying by length keeps
        /// embedded zero bytes.
        /// </summary>
        public static string lua_tostring(IntPtr l, int idx)
        {
            UIntPtr len;
            IntPtr p = lua_tolstring(l, idx, out len);
            if (p == IntPtr.Zero) return null;
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            return Encoding.UTF8.GetString(b);
        }

        public static int luaL_loadbuffer(IntPtr l, string code, string name)
        {
            byte[] b = Encoding.UTF8.GetBytes(code);
            return luaL_loadbufferx(l, b, (UIntPtr)b.Length, name, null);
        }
    }
}
