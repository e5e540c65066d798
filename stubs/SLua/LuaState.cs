// Replacement for SLua's LuaSvr and LuaState over real Lua 5.3: the state, its object cache and class tables.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LuaInterface;

namespace SLua
{
    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }

    public class LuaSvr
    {
        public LuaState luaState;

        public LuaSvr()
        {
            luaState = new LuaState();
        }
    }

    public class LuaState : IDisposable
    {
        // The class machinery lives in Lua: a binding's status comes first and a false status raises
        // the message as a Lua error; properties and base-type lookups go through the metatables.
        const string Boot = @"
local slua = {}
local classes = {}
slua.classes = classes
slua.cache = setmetatable({}, {__mode = 'v'})
slua.fns, slua.fnids = {}, {}
local function check(ok, ...)
  if ok or select('#', ok, ...) == 0 then return ... end
  error(tostring((...)), 2)
end
function slua.wrap(f) return function(...) return check(f(...)) end end
local function find(c, part, k)
  while c do
    local v = c[part][k]
    if v ~= nil then return v end
    c = classes[c.base]
  end
end
function slua.class(T, name, base, ctor, statics, methods, get, set, sget, sset, gc, tostr)
  local c = {T = T, name = name, base = base, methods = methods, get = get, set = set, sget = sget, sset = sset}
  classes[name] = c
  for k, f in pairs(statics) do rawset(T, k, slua.wrap(f)) end
  for k, f in pairs(methods) do methods[k] = slua.wrap(f) end
  for _, p in ipairs({get, set, sget, sset}) do for k, f in pairs(p) do p[k] = slua.wrap(f) end end
  local tm = {}
  tm.__index = function(t, k)
    local g = find(c, 'sget', k)
    if g then return g(t) end
    local b = classes[c.base]
    if b then return b.T[k] end
  end
  tm.__newindex = function(t, k, v)
    local s = find(c, 'sset', k)
    if s then return s(t, v) end
    if find(c, 'sget', k) then error('property ' .. k .. ' of ' .. name .. ' is read-only', 2) end
    rawset(t, k, v)
  end
  if ctor then local w = slua.wrap(ctor); tm.__call = function(...) return w(...) end end
  setmetatable(T, tm)
  local m = {__gc = gc, __tostring = tostr, __name = name}
  m.__index = function(o, k)
    local f = find(c, 'methods', k)
    if f then return f end
    local g = find(c, 'get', k)
    if g then return g(o) end
  end
  m.__newindex = function(o, k, v)
    local s = find(c, 'set', k)
    if s then return s(o, v) end
    if find(c, 'get', k) then error('property ' .. k .. ' of ' .. name .. ' is read-only', 2) end
    error('no member ' .. k .. ' in ' .. name, 2)
  end
  return m
end
function slua.fnid(f)
  local id = slua.fnids[f]
  if not id then id = #slua.fns + 1; slua.fns[id] = f; slua.fnids[f] = id end
  return id
end
function slua.path(p, create)
  local t = _G
  for k in string.gmatch(p, '[^%.]+') do
    local n = t[k]
    if n == nil then
      if not create then return nil end
      n = {}; rawset(t, k, n)
    end
    t = n
  end
  return t
end
return slua
";
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly LuaCSFunction gcFunction = OnGC;
        static readonly LuaCSFunction toStringFunction = OnToString;
        public static LuaState main;

        public IntPtr L;
        internal int sluaRef;
        internal int opaqueMetaRef;
        internal readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        internal readonly Dictionary<object, int> objectIds = new Dictionary<object, int>(new RefEq());
        internal readonly Dictionary<Type, int> classMetaRefs = new Dictionary<Type, int>();
        internal readonly Dictionary<Type, int> metaForType = new Dictionary<Type, int>();
        internal readonly Dictionary<KeyValuePair<int, Type>, Delegate> delegates = new Dictionary<KeyValuePair<int, Type>, Delegate>();
        // keeps every function handed to Lua alive for the state's life
        internal readonly List<LuaCSFunction> keep = new List<LuaCSFunction>();
        int nextId = 1;

        class RefEq : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }

        public LuaState()
        {
            L = LuaDLL.luaL_newstate();
            LuaDLL.luaL_openlibs(L);
            states[L] = this;
            main = this;
            if (LuaDLL.luaL_loadbuffer(L, Boot, "slua") != 0 || LuaDLL.lua_pcall(L, 0, 1, 0) != 0)
                throw new LuaException(LuaDLL.lua_tostring(L, -1));
            sluaRef = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            LuaDLL.lua_newtable(L);
            pushMetaFunctions(L);
            opaqueMetaRef = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
        }

        internal static void pushMetaFunctions(IntPtr l)
        {
            LuaDLL.lua_pushcfunction(l, gcFunction);
            LuaDLL.lua_setfield(l, -2, "__gc");
            LuaDLL.lua_pushcfunction(l, toStringFunction);
            LuaDLL.lua_setfield(l, -2, "__tostring");
        }

        public static LuaState get(IntPtr l)
        {
            LuaState s;
            if (states.TryGetValue(l, out s)) return s;
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, LuaDLL.LUA_RIDX_MAINTHREAD);
            IntPtr m = LuaDLL.lua_tothread(l, -1);
            LuaDLL.lua_pop(l, 1);
            return states[m];
        }

        // pushes the helper table's field `name`
        internal void pushHelper(IntPtr l, string name)
        {
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, sluaRef);
            LuaDLL.lua_getfield(l, -1, name);
            LuaDLL.lua_remove(l, -2);
        }

        internal void pushObject(IntPtr l, object o)
        {
            int id;
            pushHelper(l, "cache");
            if (objectIds.TryGetValue(o, out id))
            {
                LuaDLL.lua_rawgeti(l, -1, id);
                if (!LuaDLL.lua_isnil(l, -1))
                {
                    LuaDLL.lua_remove(l, -2);
                    return;
                }
                LuaDLL.lua_pop(l, 1);
            }
            id = nextId++;
            objects[id] = o;
            objectIds[o] = id;
            IntPtr ud = LuaDLL.lua_newuserdata(l, (UIntPtr)4);
            Marshal.WriteInt32(ud, id);
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, metaRefFor(o.GetType()));
            LuaDLL.lua_setmetatable(l, -2);
            LuaDLL.lua_pushvalue(l, -1);
            LuaDLL.lua_rawseti(l, -3, id);
            LuaDLL.lua_remove(l, -2);
        }

        int metaRefFor(Type t)
        {
            int r;
            if (metaForType.TryGetValue(t, out r)) return r;
            r = opaqueMetaRef;
            for (Type b = t; b != null; b = b.BaseType)
                if (classMetaRefs.TryGetValue(b, out r)) break;
                else r = opaqueMetaRef;
            metaForType[t] = r;
            return r;
        }

        internal object getObject(IntPtr l, int p)
        {
            IntPtr ud = LuaDLL.lua_touserdata(l, p);
            if (ud == IntPtr.Zero) return null;
            object o;
            objects.TryGetValue(Marshal.ReadInt32(ud), out o);
            return o;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int OnGC(IntPtr l)
        {
            LuaState s = get(l);
            IntPtr ud = LuaDLL.lua_touserdata(l, 1);
            if (ud == IntPtr.Zero) return 0;
            int id = Marshal.ReadInt32(ud), cur;
            object o;
            if (s.objects.TryGetValue(id, out o))
            {
                s.objects.Remove(id);
                if (s.objectIds.TryGetValue(o, out cur) && cur == id) s.objectIds.Remove(o);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int OnToString(IntPtr l)
        {
            object o = get(l).getObject(l, 1);
            LuaDLL.lua_pushstring(l, o == null ? "null" : o.ToString());
            return 1;
        }

        // pcall with a traceback; throws LuaException on error, leaves nresults on the stack
        internal void pcall(int nargs, int nresults)
        {
            int err = LuaDLL.lua_gettop(L) - nargs;
            LuaDLL.lua_getglobal(L, "debug");
            LuaDLL.lua_getfield(L, -1, "traceback");
            LuaDLL.lua_remove(L, -2);
            LuaDLL.lua_insert(L, err);
            int rc = LuaDLL.lua_pcall(L, nargs, nresults, err);
            LuaDLL.lua_remove(L, err);
            if (rc != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_pop(L, 1);
                throw new LuaException(msg);
            }
        }

        object runChunk(int rc)
        {
            if (rc != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_pop(L, 1);
                throw new LuaException(msg);
            }
            int top = LuaDLL.lua_gettop(L) - 1;
            pcall(0, 1);
            object ret = LuaObject.checkVar(L, -1);
            LuaDLL.lua_settop(L, top);
            return ret;
        }

        public object doString(string code, string chunkName = "chunk")
        {
            return runChunk(LuaDLL.luaL_loadbuffer(L, code, chunkName));
        }

        public object doFile(string path)
        {
            return runChunk(LuaDLL.luaL_loadbuffer(L, System.IO.File.ReadAllText(path), "@" + path));
        }

        // pushes the value at a dotted global path (nil if absent)
        internal void pushPath(string path)
        {
            string[] parts = path.Split('.');
            LuaDLL.lua_getglobal(L, parts[0]);
            for (int i = 1; i < parts.Length; i++)
            {
                if (LuaDLL.lua_type(L, -1) != (int)LuaTypes.LUA_TTABLE && LuaDLL.lua_type(L, -1) != (int)LuaTypes.LUA_TUSERDATA)
                {
                    LuaDLL.lua_pop(L, 1);
                    LuaDLL.lua_pushnil(L);
                    return;
                }
                LuaDLL.lua_getfield(L, -1, parts[i]);
                LuaDLL.lua_remove(L, -2);
            }
        }

        public object this[string path]
        {
            get
            {
                pushPath(path);
                object o = LuaObject.checkVar(L, -1);
                LuaDLL.lua_pop(L, 1);
                return o;
            }
            set
            {
                int dot = path.LastIndexOf('.');
                if (dot < 0)
                {
                    LuaObject.pushVar(L, value);
                    LuaDLL.lua_setglobal(L, path);
                    return;
                }
                pushHelper(L, "path");
                LuaDLL.lua_pushstring(L, path.Substring(0, dot));
                LuaDLL.lua_pushboolean(L, 1);
                pcall(2, 1);
                LuaObject.pushVar(L, value);
                LuaDLL.lua_setfield(L, -2, path.Substring(dot + 1));
                LuaDLL.lua_pop(L, 1);
            }
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            LuaDLL.lua_close(L);
            states.Remove(L);
            if (main == this) main = null;
            L = IntPtr.Zero;
        }
    }

    // A Lua function kept alive by the state; the same function always has the same id.
    public class LuaFunction
    {
        internal LuaState state;
        /// <summary>
        /// Each function stays in the helper's fns table under this id for the life of the state.
        /// This class has no Dispose, unlike SLua's LuaFunction, which can be disposed to drop its
        /// reference.
        /// </summary>
        internal int id;

        internal LuaFunction(LuaState s, int id)
        {
            state = s;
            this.id = id;
        }

        internal void push(IntPtr l)
        {
            state.pushHelper(l, "fns");
            LuaDLL.lua_rawgeti(l, -1, id);
            LuaDLL.lua_remove(l, -2);
        }

        public object call(params object[] args)
        {
            IntPtr l = state.L;
            if (l == IntPtr.Zero) throw new LuaException("the Lua state is closed");
            int top = LuaDLL.lua_gettop(l);
            push(l);
            foreach (object a in args ?? new object[] { null }) LuaObject.pushVar(l, a);
            state.pcall(args == null ? 1 : args.Length, 1);
            object ret = LuaObject.checkVar(l, -1);
            LuaDLL.lua_settop(l, top);
            return ret;
        }

        public object callForDelegate(object[] args, Type ret)
        {
            object o = call(args);
            return ret == typeof(void) ? null : LuaObject.convert(o, ret);
        }
    }

    // A Lua table held by reference, read by key.
    public class LuaTable
    {
        /// <summary>
        /// The registry reference is taken in the constructor and never released. This class offers
        /// no key access and no Dispose, unlike SLua's LuaTable, which is disposable and reads and
        /// writes fields through an indexer.
        /// </summary>
        readonly int r;

        internal LuaTable(IntPtr l, int p)
        {
            LuaDLL.lua_pushvalue(l, p);
            r = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);
        }

        internal void push(IntPtr l)
        {
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, r);
        }
    }
}
