// Replacement for SLua's LuaObject and LuaDelegation: class tables, pushing and checking values, delegates from Lua functions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LuaInterface;
using UnityEngine;

namespace SLua
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public class CustomLuaClassAttribute : Attribute { }

    public class LuaObject
    {
        class ClassRec
        {
            public readonly Dictionary<string, LuaCSFunction> statics = new Dictionary<string, LuaCSFunction>();
            public readonly Dictionary<string, LuaCSFunction> methods = new Dictionary<string, LuaCSFunction>();
            public readonly Dictionary<string, LuaCSFunction> get = new Dictionary<string, LuaCSFunction>();
            public readonly Dictionary<string, LuaCSFunction> set = new Dictionary<string, LuaCSFunction>();
            public readonly Dictionary<string, LuaCSFunction> sget = new Dictionary<string, LuaCSFunction>();
            public readonly Dictionary<string, LuaCSFunction> sset = new Dictionary<string, LuaCSFunction>();
        }

        [ThreadStatic] static ClassRec pending;

        static void pushPathTable(IntPtr l, string name)
        {
            LuaState s = LuaState.get(l);
            s.pushHelper(l, "path");
            LuaDLL.lua_pushstring(l, name);
            LuaDLL.lua_pushboolean(l, 1);
            LuaDLL.lua_pcall(l, 2, 1, 0);
        }

        public static void getTypeTable(IntPtr l, string name)
        {
            pushPathTable(l, name);
            pending = new ClassRec();
        }

        public static void getEnumTable(IntPtr l, string name)
        {
            pushPathTable(l, name);
        }

        public static void addMember(IntPtr l, LuaCSFunction func)
        {
            string name = func.Method.Name;
            if (name.EndsWith("_s")) pending.statics[name.Substring(0, name.Length - 2)] = func;
            else pending.methods[name] = func;
        }

        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            if (get != null) (instance ? pending.get : pending.sget)[name] = get;
            if (set != null) (instance ? pending.set : pending.sset)[name] = set;
        }

        public static void addMember(IntPtr l, int v, string name)
        {
            LuaDLL.lua_pushinteger(l, v);
            LuaDLL.lua_setfield(l, -2, name);
        }

        static void pushFunctions(IntPtr l, LuaState s, Dictionary<string, LuaCSFunction> fs)
        {
            LuaDLL.lua_newtable(l);
            foreach (var kv in fs)
            {
                s.keep.Add(kv.Value);
                LuaDLL.lua_pushcfunction(l, kv.Value);
                LuaDLL.lua_setfield(l, -2, kv.Key);
            }
        }

        static string typeKey(Type t)
        {
            return t.FullName ?? t.Name;
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        // Finishes the type table left by getTypeTable (and pops it).
        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            LuaState s = LuaState.get(l);
            ClassRec c = pending;
            pending = null;
            s.pushHelper(l, "class");
            LuaDLL.lua_pushvalue(l, -2);
            LuaDLL.lua_pushstring(l, typeKey(self));
            LuaDLL.lua_pushstring(l, parent == null ? null : typeKey(parent));
            if (con == null) LuaDLL.lua_pushnil(l);
            else
            {
                s.keep.Add(con);
                LuaDLL.lua_pushcfunction(l, con);
            }
            pushFunctions(l, s, c.statics);
            pushFunctions(l, s, c.methods);
            pushFunctions(l, s, c.get);
            pushFunctions(l, s, c.set);
            pushFunctions(l, s, c.sget);
            pushFunctions(l, s, c.sset);
            if (LuaDLL.lua_pcall(l, 10, 1, 0) != 0)
            {
                string msg = LuaDLL.lua_tostring(l, -1);
                LuaDLL.lua_pop(l, 2);
                throw new LuaException(msg);
            }
            LuaState.pushMetaFunctions(l);
            s.classMetaRefs[self] = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);
            s.metaForType.Clear();
            LuaDLL.lua_pop(l, 1);
        }

        public static int error(IntPtr l, Exception e)
        {
            while (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return error(l, e.Message);
        }

        public static int error(IntPtr l, string err)
        {
            LuaDLL.lua_pushboolean(l, 0);
            LuaDLL.lua_pushstring(l, err);
            return 2;
        }

        public static void pushValue(IntPtr l, object o)
        {
            pushVar(l, o);
        }

        public static void pushEnum(IntPtr l, int e)
        {
            LuaDLL.lua_pushinteger(l, e);
        }

        static void pushFields(IntPtr l, string[] names, params double[] v)
        {
            LuaDLL.lua_createtable(l, 0, names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                LuaDLL.lua_pushnumber(l, v[i]);
                LuaDLL.lua_setfield(l, -2, names[i]);
            }
        }

        static readonly string[] XY = { "x", "y" }, XYZ = { "x", "y", "z" }, XYZW = { "x", "y", "z", "w" }, RGBA = { "r", "g", "b", "a" };

        public static void pushVar(IntPtr l, object o)
        {
            if (o == null) { LuaDLL.lua_pushnil(l); return; }
            if (o is UnityEngine.Object && !(UnityEngine.Object)o) { LuaDLL.lua_pushnil(l); return; }
            switch (o)
            {
                case bool b: LuaDLL.lua_pushboolean(l, b ? 1 : 0); return;
                case string str: LuaDLL.lua_pushstring(l, str); return;
                case float f: LuaDLL.lua_pushnumber(l, f); return;
                case double d: LuaDLL.lua_pushnumber(l, d); return;
                case decimal m: LuaDLL.lua_pushnumber(l, (double)m); return;
                case Enum e: LuaDLL.lua_pushinteger(l, Convert.ToInt64(e)); return;
                case Vector2 v2: pushFields(l, XY, v2.x, v2.y); return;
                case Vector3 v3: pushFields(l, XYZ, v3.x, v3.y, v3.z); return;
                case Quaternion q: pushFields(l, XYZW, q.x, q.y, q.z, q.w); return;
                case Color c: pushFields(l, RGBA, c.r, c.g, c.b, c.a); return;
                case LuaFunction fn: fn.push(l); return;
                case LuaTable t: t.push(l); return;
                case LuaCSFunction cf:
                    LuaState.get(l).keep.Add(cf);
                    LuaDLL.lua_pushcfunction(l, cf);
                    return;
            }
            if (o is IConvertible && o.GetType().IsPrimitive)
            {
                LuaDLL.lua_pushinteger(l, Convert.ToInt64(o));
                return;
            }
            LuaState.get(l).pushObject(l, o);
        }

        static string typeName(IntPtr l, int p)
        {
            switch ((LuaTypes)LuaDLL.lua_type(l, p))
            {
                case LuaTypes.LUA_TNONE: return "no value";
                case LuaTypes.LUA_TNIL: return "nil";
                case LuaTypes.LUA_TBOOLEAN: return "boolean";
                case LuaTypes.LUA_TNUMBER: return "number";
                case LuaTypes.LUA_TSTRING: return "string";
                case LuaTypes.LUA_TTABLE: return "table";
                case LuaTypes.LUA_TFUNCTION: return "function";
                case LuaTypes.LUA_TUSERDATA:
                    object o = LuaState.get(l).getObject(l, p);
                    return o == null ? "userdata" : o.GetType().Name;
                default: return "userdata";
            }
        }

        internal static LuaFunction toFunction(IntPtr l, int p)
        {
            LuaState s = LuaState.get(l);
            p = LuaDLL.lua_absindex(l, p);
            s.pushHelper(l, "fnid");
            LuaDLL.lua_pushvalue(l, p);
            LuaDLL.lua_pcall(l, 1, 1, 0);
            int id = (int)LuaDLL.lua_tointeger(l, -1);
            LuaDLL.lua_pop(l, 1);
            return new LuaFunction(s, id);
        }

        // The value at p with no type asked for: numbers come back as double.
        public static object checkVar(IntPtr l, int p)
        {
            switch ((LuaTypes)LuaDLL.lua_type(l, p))
            {
                case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(l, p) != 0;
                case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tonumber(l, p);
                case LuaTypes.LUA_TSTRING: return LuaDLL.lua_tostring(l, p);
                case LuaTypes.LUA_TTABLE: return new LuaTable(l, p);
                case LuaTypes.LUA_TFUNCTION: return toFunction(l, p);
                case LuaTypes.LUA_TUSERDATA: return LuaState.get(l).getObject(l, p);
                default: return null;
            }
        }

        static float field(IntPtr l, int p, string k, float def)
        {
            LuaDLL.lua_getfield(l, p, k);
            float v = LuaDLL.lua_type(l, -1) == (int)LuaTypes.LUA_TNUMBER ? (float)LuaDLL.lua_tonumber(l, -1) : def;
            LuaDLL.lua_pop(l, 1);
            return v;
        }

        static bool isNumeric(Type t)
        {
            return t.IsPrimitive && t != typeof(bool) && t != typeof(char) && t != typeof(IntPtr) || t == typeof(decimal);
        }

        static bool isUnityValue(Type t)
        {
            return t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Quaternion) || t == typeof(Color);
        }

        static Type elementType(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return t.GetGenericArguments()[0];
            return null;
        }

        // The value at p converted to t; throws when it cannot be.
        public static object toType(IntPtr l, int p, Type t)
        {
            p = LuaDLL.lua_absindex(l, p);
            LuaTypes lt = (LuaTypes)LuaDLL.lua_type(l, p);
            Type under = Nullable.GetUnderlyingType(t);
            if (lt <= LuaTypes.LUA_TNIL && (!t.IsValueType || under != null)) return null;
            if (under != null) t = under;
            if (t == typeof(object)) return checkVar(l, p);
            switch (lt)
            {
                case LuaTypes.LUA_TBOOLEAN:
                    if (t == typeof(bool)) return LuaDLL.lua_toboolean(l, p) != 0;
                    break;
                case LuaTypes.LUA_TNUMBER:
                    if (t.IsEnum) return Enum.ToObject(t, LuaDLL.lua_tointeger(l, p));
                    if (t == typeof(string)) return LuaDLL.lua_tostring(l, p);
                    if (isNumeric(t))
                    {
                        if (t == typeof(float) || t == typeof(double) || t == typeof(decimal))
                            return Convert.ChangeType(LuaDLL.lua_tonumber(l, p), t);
                        return Convert.ChangeType(Math.Truncate(LuaDLL.lua_tonumber(l, p)), t);
                    }
                    break;
                case LuaTypes.LUA_TSTRING:
                    if (t == typeof(string)) return LuaDLL.lua_tostring(l, p);
                    break;
                case LuaTypes.LUA_TFUNCTION:
                    if (t == typeof(LuaFunction)) return toFunction(l, p);
                    if (typeof(Delegate).IsAssignableFrom(t)) return makeDelegate(l, p, t);
                    break;
                case LuaTypes.LUA_TUSERDATA:
                    object o = LuaState.get(l).getObject(l, p);
                    if (o != null && t.IsInstanceOfType(o)) return o;
                    break;
                case LuaTypes.LUA_TTABLE:
                    if (t == typeof(Vector2)) return new Vector2(field(l, p, "x", 0), field(l, p, "y", 0));
                    if (t == typeof(Vector3)) return new Vector3(field(l, p, "x", 0), field(l, p, "y", 0), field(l, p, "z", 0));
                    if (t == typeof(Quaternion)) return new Quaternion(field(l, p, "x", 0), field(l, p, "y", 0), field(l, p, "z", 0), field(l, p, "w", 1));
                    if (t == typeof(Color)) return new Color(field(l, p, "r", 0), field(l, p, "g", 0), field(l, p, "b", 0), field(l, p, "a", 1));
                    if (t == typeof(LuaTable)) return new LuaTable(l, p);
                    Type et = elementType(t);
                    if (et != null)
                    {
                        int n = (int)LuaDLL.lua_rawlen(l, p);
                        IList list = t.IsArray ? (IList)Array.CreateInstance(et, n) : (IList)Activator.CreateInstance(t);
                        for (int i = 0; i < n; i++)
                        {
                            LuaDLL.lua_rawgeti(l, p, i + 1);
                            object e = toType(l, -1, et);
                            LuaDLL.lua_pop(l, 1);
                            if (t.IsArray) list[i] = e; else list.Add(e);
                        }
                        return list;
                    }
                    break;
            }
            throw new ArgumentException(string.Format("expect {0} at arg {1}, got {2}", t.Name, p, typeName(l, p)));
        }

        // Whether the value at p converts to t, without converting it.
        static bool matchOne(IntPtr l, int p, Type t)
        {
            if (t == typeof(object)) return true;
            Type under = Nullable.GetUnderlyingType(t);
            switch ((LuaTypes)LuaDLL.lua_type(l, p))
            {
                case LuaTypes.LUA_TNIL: return !t.IsValueType || under != null;
                case LuaTypes.LUA_TBOOLEAN: return (under ?? t) == typeof(bool);
                case LuaTypes.LUA_TNUMBER: t = under ?? t; return isNumeric(t) || t.IsEnum || t == typeof(string);
                case LuaTypes.LUA_TSTRING: return t == typeof(string);
                case LuaTypes.LUA_TFUNCTION: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LuaTypes.LUA_TTABLE: return isUnityValue(under ?? t) || elementType(t) != null || t == typeof(LuaTable);
                case LuaTypes.LUA_TUSERDATA: return t.IsInstanceOfType(LuaState.get(l).getObject(l, p));
                default: return false;
            }
        }

        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length) return false;
            for (int i = 0; i < t.Length; i++)
                if (!matchOne(l, from + i, t[i])) return false;
            return true;
        }

        public static object convert(object o, Type t)
        {
            if (o == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(o)) return o;
            Type under = Nullable.GetUnderlyingType(t) ?? t;
            if (under.IsEnum) return Enum.ToObject(under, Convert.ToInt64(o));
            return Convert.ChangeType(o, under);
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)toType(l, p, typeof(T));
            return true;
        }

        // The generated Rigidbody bindings read vectors into a ref variable.
        public static bool checkType(IntPtr l, int p, ref Vector2 v) { return checkType(l, p, out v); }
        public static bool checkType(IntPtr l, int p, ref Vector3 v) { return checkType(l, p, out v); }

        public static bool checkEnum<T>(IntPtr l, int p, out T o) where T : struct
        {
            if (LuaDLL.lua_type(l, p) != (int)LuaTypes.LUA_TNUMBER)
                throw new ArgumentException(string.Format("expect {0} at arg {1}, got {2}", typeof(T).Name, p, typeName(l, p)));
            o = (T)Enum.ToObject(typeof(T), LuaDLL.lua_tointeger(l, p));
            return true;
        }

        public static bool checkArray<T>(IntPtr l, int p, out T[] ta)
        {
            if (LuaDLL.lua_type(l, p) == (int)LuaTypes.LUA_TSTRING)
                throw new ArgumentException(string.Format("expect {0}[] at arg {1}, got string", typeof(T).Name, p));
            ta = (T[])toType(l, p, typeof(T[]));
            return true;
        }

        public static bool checkNullable<T>(IntPtr l, int p, out T? v) where T : struct
        {
            v = (T?)toType(l, p, typeof(T?));
            return true;
        }

        public static object checkSelf(IntPtr l)
        {
            object o = LuaState.get(l).getObject(l, 1);
            if (o == null) throw new ArgumentException("arg 1 expect self, but get " + typeName(l, 1));
            return o;
        }

        // A Lua function gives op 0 (assign); {"+=", f} op 1; {"-=", f} op 2. nil assigns null.
        public static int checkDelegate<T>(IntPtr l, int p, out T ua) where T : class
        {
            p = LuaDLL.lua_absindex(l, p);
            int op = 0;
            LuaTypes lt = (LuaTypes)LuaDLL.lua_type(l, p);
            if (lt <= LuaTypes.LUA_TNIL)
            {
                ua = null;
                return 0;
            }
            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_rawgeti(l, p, 1);
                string s = LuaDLL.lua_tostring(l, -1);
                LuaDLL.lua_pop(l, 1);
                if (s == "+=") op = 1;
                else if (s == "-=") op = 2;
                else throw new ArgumentException("expect {\"+=\", f} or {\"-=\", f} at arg " + p);
                LuaDLL.lua_rawgeti(l, p, 2);
                lt = (LuaTypes)LuaDLL.lua_type(l, -1);
                ua = lt == LuaTypes.LUA_TFUNCTION ? (T)(object)makeDelegate(l, -1, typeof(T)) : null;
                LuaDLL.lua_pop(l, 1);
                if (ua == null) throw new ArgumentException("expect function at arg " + p);
                return op;
            }
            if (lt != LuaTypes.LUA_TFUNCTION)
                throw new ArgumentException(string.Format("expect {0} at arg {1}, got {2}", typeof(T).Name, p, typeName(l, p)));
            ua = (T)(object)makeDelegate(l, p, typeof(T));
            return op;
        }

        static readonly System.Reflection.MethodInfo callForDelegate = typeof(LuaFunction).GetMethod("callForDelegate");

        // The same Lua function always gives the same delegate of a type, so -= removes what += added.
        static Delegate makeDelegate(IntPtr l, int p, Type t)
        {
            LuaFunction fn = toFunction(l, p);
            var key = new KeyValuePair<int, Type>(fn.id, t);
            Delegate d;
            if (fn.state.delegates.TryGetValue(key, out d)) return d;
            var inv = t.GetMethod("Invoke");
            var ps = inv.GetParameters().Select(x => Expression.Parameter(x.ParameterType, x.Name)).ToArray();
            var args = Expression.NewArrayInit(typeof(object), ps.Select(x => (Expression)Expression.Convert(x, typeof(object))));
            Expression body = Expression.Call(Expression.Constant(fn), callForDelegate, args, Expression.Constant(inv.ReturnType, typeof(Type)));
            body = inv.ReturnType == typeof(void) ? (Expression)Expression.Block(typeof(void), body) : Expression.Convert(body, inv.ReturnType);
            d = Expression.Lambda(t, body, ps).Compile();
            fn.state.delegates[key] = d;
            return d;
        }
    }

    /// <summary>
    /// Empty in this stub: delegates of every type are built by LuaObject.makeDelegate, whereas
    /// SLua fills this class with code generated for each delegate type.
    /// </summary>
    public class LuaDelegation : LuaObject
    {
    }
}
