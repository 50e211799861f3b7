/*
 * Registers Base with Lua as a MonoBehaviour subclass, giving Lua's == operator Unity object
 * equality and tostring through ToLua's handler.
 */
using System;
using LuaInterface;

public class BaseWrap
{
	private static LuaCSFunction equalityCallback;
	private static LuaCSFunction inequalityCallback;
	public static void Register(LuaState L)
	{
		System.Type classType = typeof(Base);
		System.Type baseType = typeof(UnityEngine.MonoBehaviour);
		string className = null;
		 L.BeginClass(classType, baseType, className);
		 L.RegFunction("__eq", BaseWrap.op_Equality);
		 L.RegFunction("__tostring", ToLua.op_ToString);
		 L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left;
			 left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right;
			 right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool value;
			 // Unity's overloaded == is used, so a destroyed object compares equal to nil.
			 value = (left == right);
			 LuaDLL.lua_pushboolean(L, value);
			 result = 1;
			return result;
		}
		catch(Exception e)
		{
			// Exceptions raised in the try block become a Lua error rather than escaping into
			// native code.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
