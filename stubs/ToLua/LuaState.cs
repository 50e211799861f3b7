// Stands in for ToLua's LuaInterface.LuaState: a real Lua 5.4 state (the KeraLua package) with
// the module and class registration that the generated Wrap files and LuaBinder call.
//
// No Lua error is ever raised from inside a C# callback: the long jump through .NET frames kills
// the process on Linux. Every registered C# function is wrapped in a small Lua function; the C#
// side hands back an error marker and a message (LuaDLL.toluaL_exception, luaL_throw), and the Lua
// wrapper raises the error.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // The runtime every state loads first. It returns the helpers the C# side calls.
        const string runtime = @"
local rawget, rawset, rawequal, setmetatable, error, tostring, type = rawget, rawset, rawequal, setmetatable, error, tostring, type
local err = {}
local gets, sets, bases, classes = {}, {}, {}, {}

local function pass(first, ...)
    if rawequal(first, err) then
        error((...), 2)
    end
    return first, ...
end

local function wrap(f)
    return function(...)
        return pass(f(...))
    end
end

local function index(cls, self, key)
    while cls ~= nil do
        local v = rawget(cls, key)
        if v ~= nil then
            return v
        end
        local get = gets[cls][key]
        if get ~= nil then
            return get(self)
        end
        cls = bases[cls]
    end
    return nil
end

local function newindex(cls, self, key, value)
    local c = cls
    while c ~= nil do
        local set = sets[c][key]
        if set ~= nil then
            return set(self, value)
        end
        if gets[c][key] ~= nil then
            error('field or property ' .. tostring(key) .. ' is read-only', 2)
        end
        c = bases[c]
    end
    error('field or property ' .. tostring(key) .. ' does not exist', 2)
end

local rt = {}
rt.err = err
rt.classes = classes
rt.cache = setmetatable({}, { __mode = 'v' })
rt.traceback = debug.traceback

function rt.class(cls, base, name)
    gets[cls], sets[cls], bases[cls] = {}, {}, base
    classes[cls] = true
    rawset(cls, '__name', name)
    rawset(cls, '__index', function(self, key) return index(cls, self, key) end)
    rawset(cls, '__newindex', function(self, key, value) return newindex(cls, self, key, value) end)
    setmetatable(cls, {
        __index = function(t, key) return index(cls, nil, key) end,
        __newindex = function(t, key, value) return newindex(cls, nil, key, value) end,
    })
end

function rt.func(t, name, f)
    rawset(t, name, wrap(f))
end

function rt.var(cls, name, get, set)
    gets[cls][name] = get and wrap(get)
    sets[cls][name] = set and wrap(set)
end

function rt.find(path)
    local v = _G
    for name in string.gmatch(path, '[^%.]+') do
        if type(v) ~= 'table' and type(v) ~= 'userdata' then
            return nil
        end
        v = v[name]
    end
    return v
end

return rt
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        // Every delegate handed to native Lua stays referenced here, so the GC never collects one
        // that Lua can still call.
        static readonly List<Delegate> keepAlive = new List<Delegate>();
        static readonly KeraLua.LuaFunction collect = Collect;

        internal Lua lua;
        internal ObjectTranslator translator = new ObjectTranslator();
        internal int errRef;
        internal int tracebackRef;
        internal int cacheRef;
        int classesRef;
        int classRef;
        int funcRef;
        int varRef;
        int findRef;
        int objectClassRef;
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        // Registry references of the module and class tables between Begin and End.
        readonly Stack<int> tables = new Stack<int>();

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;

            lock (states)
            {
                states[lua.Handle] = this;
            }

            if (lua.LoadString(runtime, "tolua") != LuaStatus.OK || lua.PCall(0, 1, 0) != LuaStatus.OK)
            {
                throw new LuaException(lua.ToString(-1, false));
            }

            errRef = RefField("err");
            tracebackRef = RefField("traceback");
            cacheRef = RefField("cache");
            classesRef = RefField("classes");
            classRef = RefField("class");
            funcRef = RefField("func");
            varRef = RefField("var");
            findRef = RefField("find");
            lua.Pop(1);

            // Objects of a type nothing registered (and no base of it) get this class.
            lua.NewTable();
            objectClassRef = lua.Ref(LuaRegistry.Index);
            SetupClass(objectClassRef, 0, "System.Object");
            tables.Push(objectClassRef);
            RegFunction("__tostring", ToLua.op_ToString);
            tables.Pop();
        }

        int RefField(string name)
        {
            lua.GetField(-1, name);
            return lua.Ref(LuaRegistry.Index);
        }

        internal static LuaState Get(IntPtr L, out Lua lua)
        {
            lua = Lua.FromIntPtr(L);
            lua.Encoding = Encoding.UTF8;

            lock (states)
            {
                return states[lua.MainThread.Handle];
            }
        }

        internal static LuaState Get(IntPtr L)
        {
            Lua lua;
            return Get(L, out lua);
        }

        /// <summary>
        /// The __gc of every object handle: frees the handle so the C# object can be collected.
        /// </summary>
        static int Collect(IntPtr L)
        {
            Lua lua;
            LuaState state = Get(L, out lua);
            IntPtr block = lua.ToUserData(1);

            if (block != IntPtr.Zero)
            {
                state.translator.Remove(Marshal.ReadInt32(block));
            }

            return 0;
        }

        static KeraLua.LuaFunction Keep(LuaCSFunction func)
        {
            KeraLua.LuaFunction fn = new KeraLua.LuaFunction(func);

            lock (keepAlive)
            {
                keepAlive.Add(func);
                keepAlive.Add(fn);
            }

            return fn;
        }

        void PCallHelper(int nargs)
        {
            // The helper sits below its nargs arguments.
            if (lua.PCall(nargs, 0, 0) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.Pop(1);
                throw new LuaException(msg);
            }
        }

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
            }
            else
            {
                lua.RawGetInteger(LuaRegistry.Index, tables.Peek());
                lua.PushString(name);
                lua.RawGet(-2);

                if (lua.Type(-1) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.NewTable();
                    lua.PushString(name);
                    lua.PushCopy(-2);
                    lua.RawSet(-4);
                }

                lua.Remove(-2);
            }

            tables.Push(lua.Ref(LuaRegistry.Index));
        }

        public void EndModule()
        {
            lua.Unref(LuaRegistry.Index, tables.Pop());
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            if (name == null)
            {
                name = t.Name;
            }

            int baseRef = 0;

            if (baseType != null)
            {
                classRefs.TryGetValue(baseType, out baseRef);
            }

            lua.NewTable();
            lua.PushCopy(-1);
            int reference = lua.Ref(LuaRegistry.Index);
            classRefs[t] = reference;
            SetupClass(reference, baseRef, t.FullName);

            // The class table goes into the module under the type's name.
            lua.RawGetInteger(LuaRegistry.Index, tables.Peek());
            lua.PushString(name);
            lua.PushCopy(-3);
            lua.RawSet(-3);
            lua.Pop(2);

            lua.RawGetInteger(LuaRegistry.Index, reference);
            tables.Push(lua.Ref(LuaRegistry.Index));
        }

        void SetupClass(int reference, int baseRef, string fullName)
        {
            lua.RawGetInteger(LuaRegistry.Index, classRef);
            lua.RawGetInteger(LuaRegistry.Index, reference);

            if (baseRef != 0)
            {
                lua.RawGetInteger(LuaRegistry.Index, baseRef);
            }
            else
            {
                lua.PushNil();
            }

            lua.PushString(fullName);
            PCallHelper(3);

            // The class table is the metatable of its objects: __gc frees their handles.
            lua.RawGetInteger(LuaRegistry.Index, reference);
            lua.PushString("__gc");
            lua.PushCFunction(collect);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        public void EndClass()
        {
            lua.Unref(LuaRegistry.Index, tables.Pop());
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            lua.RawGetInteger(LuaRegistry.Index, funcRef);
            lua.RawGetInteger(LuaRegistry.Index, tables.Peek());
            lua.PushString(name);
            lua.PushCFunction(Keep(func));
            PCallHelper(3);
        }

        /// <summary>
        /// Registers a field or property: reading name calls get, assigning it calls set (a null
        /// set makes it read-only).
        /// </summary>
        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            lua.RawGetInteger(LuaRegistry.Index, varRef);
            lua.RawGetInteger(LuaRegistry.Index, tables.Peek());
            lua.PushString(name);

            if (get != null)
            {
                lua.PushCFunction(Keep(get));
            }
            else
            {
                lua.PushNil();
            }

            if (set != null)
            {
                lua.PushCFunction(Keep(set));
            }
            else
            {
                lua.PushNil();
            }

            PCallHelper(4);
        }

        public void RegConstant(string name, double d)
        {
            lua.RawGetInteger(LuaRegistry.Index, tables.Peek());
            lua.PushString(name);
            lua.PushNumber(d);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            int oldTop = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, tracebackRef);

            if (lua.LoadString(chunk, chunkName) != LuaStatus.OK || lua.PCall(0, 0, oldTop + 1) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(oldTop);
                throw new LuaException(msg);
            }

            lua.SetTop(oldTop);
        }

        /// <summary>
        /// The function at a dotted path from the globals ("Bridge.SendCmdToLua"), or null when
        /// there is none.
        /// </summary>
        public LuaFunction GetFunction(string name)
        {
            int oldTop = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, findRef);
            lua.PushString(name);

            if (lua.PCall(1, 1, 0) != LuaStatus.OK || lua.Type(-1) != LuaType.Function)
            {
                lua.SetTop(oldTop);
                return null;
            }

            LuaFunction func = new LuaFunction(lua.Ref(LuaRegistry.Index), this);
            lua.SetTop(oldTop);
            return func;
        }

        internal int GetClassRef(Type t)
        {
            int reference;

            for (; t != null; t = t.BaseType)
            {
                if (classRefs.TryGetValue(t, out reference))
                {
                    return reference;
                }
            }

            return objectClassRef;
        }

        /// <summary>
        /// Pushes a userdata that stands for obj. With cache, an object still held by Lua comes
        /// back as the same userdata.
        /// </summary>
        internal void PushObject(Lua L, object obj, Type t, bool cache)
        {
            int handle;

            if (cache && translator.TryGetHandle(obj, out handle))
            {
                L.RawGetInteger(LuaRegistry.Index, cacheRef);

                if (L.RawGetInteger(-1, handle) == LuaType.UserData)
                {
                    L.Remove(-2);
                    return;
                }

                L.Pop(2);
            }

            handle = translator.Add(obj, cache);
            IntPtr block = L.NewUserData(sizeof(int));
            Marshal.WriteInt32(block, handle);
            L.RawGetInteger(LuaRegistry.Index, GetClassRef(t));
            L.SetMetaTable(-2);
            L.RawGetInteger(LuaRegistry.Index, cacheRef);
            L.PushCopy(-2);
            L.RawSetInteger(-2, handle);
            L.Pop(1);
        }

        /// <summary>
        /// The C# object a userdata at pos stands for; null for anything else.
        /// </summary>
        internal bool TryGetObject(Lua L, int pos, out object obj)
        {
            obj = null;
            pos = L.AbsIndex(pos);

            if (L.Type(pos) != LuaType.UserData || !L.GetMetaTable(pos))
            {
                return false;
            }

            L.RawGetInteger(LuaRegistry.Index, classesRef);
            L.PushCopy(-2);
            L.RawGet(-2);
            bool ours = L.ToBoolean(-1);
            L.Pop(3);

            if (!ours)
            {
                return false;
            }

            obj = translator.Get(Marshal.ReadInt32(L.ToUserData(pos)));
            return true;
        }

        public void Dispose()
        {
            if (lua != null)
            {
                IntPtr handle = lua.Handle;
                lua.Close();

                lock (states)
                {
                    states.Remove(handle);
                }

                lua = null;
            }
        }
    }
}
