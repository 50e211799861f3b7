/*
 * Turns Lua functions into typed .NET delegates for a set of Unity engine callbacks and
 * UnityAction and System.Action signatures, and lets the Lua side test for or receive such
 * delegates. Most delegate types here get three members: a public factory that wraps a
 * LuaFunction, optionally with a LuaTable receiver, in a per-type _Event object and returns that
 * object's Call or CallWithSelf method as the delegate; a Check_ method that asks TypeChecker
 * whether the Lua value at a stack position fits the delegate type; and a Push_ method that places
 * a delegate on the Lua state L. The factories keep no shared state: each call builds a fresh
 * wrapper, and a null function yields an empty delegate instead.
 */
using System;

public partial class DelegateFactory {
	/// <summary>
	/// The cast to System.Delegate binds the call to the ToLua.Push overload that takes a plain
	/// Delegate, so the typed camera callback is pushed the same way as every other delegate pushed
	/// in this file.
	/// </summary>
	private void Push_UnityEngine_Camera_CameraCallback(System.IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for the driven-properties callback. A null func gives a no-op delegate; otherwise
	/// flag picks the binding: false wraps func alone and returns the wrapper's Call, true wraps
	/// func together with self and returns CallWithSelf. When flag is false, self is ignored even
	/// if it is not null.
	/// </summary>
	public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The comparison casts null to LuaFunction, so the check goes through whatever equality
		// LuaFunction defines for that type rather than a plain reference test.
		if (func == (LuaInterface.LuaFunction)null)
		{
			// The empty body accepts the RectTransform and does nothing, so callers always receive
			// a delegate they can invoke even when Lua supplied no function.
			UnityEngine.RectTransform.ReapplyDrivenProperties dd = delegate(UnityEngine.RectTransform param0)
			{
			};
			return dd;
		}
		// flag alone decides whether the receiver table is bound; self is never tested for null on
		// either path.
		if (!flag)
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target =new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			// Converting the method group creates a delegate whose Target is this wrapper
			// instance, so the Lua function stays reachable for as long as the returned delegate
			// is.
			UnityEngine.RectTransform.ReapplyDrivenProperties result  = target.Call;
			// The cast to System.Delegate exposes the Method property, and its MethodInfo for Call
			// is stored on the wrapper's method field before the delegate is handed out.
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			// self is passed as given, so a true flag with a null table still takes this branch
			// and builds a wrapper holding a null receiver.
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target =new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
			// Same as the other branch except the bound method is CallWithSelf, and that
			// MethodInfo is what gets stored on the wrapper next.
			UnityEngine.RectTransform.ReapplyDrivenProperties result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Tests whether the Lua value at stack index pos is acceptable as this delegate type by
	/// passing the exact Type object to TypeChecker.CheckDelegateType; the result comes straight
	/// from that call.
	/// </summary>
	private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
	}
	/// <summary>
	/// Pushes an existing driven-properties delegate onto L through the Delegate overload of
	/// ToLua.Push.
	/// </summary>
	private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for a two-argument UnityAction taking a Scene and a LoadSceneMode; null handling and
	/// the flag/self choice follow the same rules as the RectTransform factory above.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// The no-op body takes both the Scene and the LoadSceneMode and ignores them.
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> dd = delegate(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
			{
			};
			return dd;
		}
		if (!flag)
		{
			// A new wrapper is built on every call, so two calls with the same func give delegates
			// with different targets; under .NET delegate equality the second is not equal to the
			// first and cannot be used to unsubscribe it.
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target =new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target =new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// The generic type argument list must match the factory's signature exactly, Scene then
	/// LoadSceneMode, for the type check to describe the same delegate.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
	}
	/// <summary>
	/// Pushes a scene-and-mode UnityAction onto L as a plain Delegate.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for a single-Scene UnityAction; null func yields the empty delegate below, flag
	/// false binds Call, flag true binds CallWithSelf with self.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// The fallback accepts the Scene and returns without side effects.
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> dd = delegate(UnityEngine.SceneManagement.Scene param0)
			{
			};
			return dd;
		}
		if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target =new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target =new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against UnityAction&lt;Scene&gt; specifically; the two-argument
	/// Scene variants have their own checks.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
	}
	/// <summary>
	/// Pushes a single-Scene UnityAction onto L via the Delegate overload.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for a UnityAction taking two Scene values; apart from the arity it follows the same
	/// three cases: null, unbound, and bound to self.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// Both Scene parameters are accepted and ignored by the empty fallback.
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> dd = delegate(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
			{
			};
			return dd;
		}
		if (!flag)
		{
			// Without a receiver the wrapper is built from func alone.
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target =new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target =new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Uses UnityAction&lt;Scene, Scene&gt; as the expected type, which differs from the
	/// Scene-and-LoadSceneMode check only in its second type argument.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
	}
	/// <summary>
	/// Pushes a two-Scene UnityAction onto L.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for the advertising identifier callback, whose signature is a string, a bool and a
	/// string; a null func gives the no-op delegate and flag selects Call or CallWithSelf.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// The empty delegate matches the three-parameter signature and discards all three
			// values.
			UnityEngine.Application.AdvertisingIdentifierCallback dd = delegate(System.String param0, System.Boolean param1, System.String param2)
			{
			};
			return dd;
		}
		if (!flag)
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target =new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target =new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			UnityEngine.Application.AdvertisingIdentifierCallback result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Asks TypeChecker whether the value at pos fits Application.AdvertisingIdentifierCallback.
	/// </summary>
	private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}
	/// <summary>
	/// Pushes an advertising identifier callback onto L as a Delegate.
	/// </summary>
	private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for the log callback with two strings and a LogType; with a null func the result
	/// swallows every message it is given.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// The fallback discards both strings and the LogType.
			UnityEngine.Application.LogCallback dd = delegate(System.String param0, System.String param1, UnityEngine.LogType param2)
			{
			};
			return dd;
		}
		if (!flag)
		{
			UnityEngine_Application_LogCallback_Event target =new UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_Application_LogCallback_Event target =new UnityEngine_Application_LogCallback_Event(func, self);
			UnityEngine.Application.LogCallback result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Validates the stack value at pos against Application.LogCallback.
	/// </summary>
	private bool Check_UnityEngine_Application_LogCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}
	/// <summary>
	/// Pushes a log callback onto L.
	/// </summary>
	private void Push_UnityEngine_Application_LogCallback(System.IntPtr L, UnityEngine.Application.LogCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for the PCM reader callback that receives a float array; with a null func the
	/// fallback leaves the array untouched.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// The array passed in is neither read nor written by this empty body, so whatever
			// values it already holds remain.
			UnityEngine.AudioClip.PCMReaderCallback dd = delegate(System.Single[] param0)
			{
			};
			return dd;
		}
		if (!flag)
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target =new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target =new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against AudioClip.PCMReaderCallback.
	/// </summary>
	private bool Check_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}
	/// <summary>
	/// Pushes a PCM reader callback onto L.
	/// </summary>
	private void Push_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for the PCM position callback taking one int; the same null, unbound and self-bound
	/// cases apply.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// The int argument is ignored by the fallback.
			UnityEngine.AudioClip.PCMSetPositionCallback dd = delegate(System.Int32 param0)
			{
			};
			return dd;
		}
		if (!flag)
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target =new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target =new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against AudioClip.PCMSetPositionCallback.
	/// </summary>
	private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}
	/// <summary>
	/// Pushes a PCM position callback onto L.
	/// </summary>
	private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for InputField.OnValidateInput, the only delegate in this file with a return value:
	/// a string, an int and a char in, a char out.
	/// </summary>
	public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// Because the delegate type returns a char, the fallback cannot be an empty body and
			// must return a value.
			UnityEngine.UI.InputField.OnValidateInput dd = delegate(System.String param0, System.Int32 param1, System.Char param2)
			{
				// Returns the char whose code is zero, the default char value, for every input,
				// ignoring all three arguments.
				return (System.Char)0;
			};
			return dd;
		}
		if (!flag)
		{
			// The return value seen by the caller is whatever the wrapper's Call produces; nothing
			// here inspects or adjusts it.
			UnityEngine_UI_InputField_OnValidateInput_Event target =new UnityEngine_UI_InputField_OnValidateInput_Event(func);
			UnityEngine.UI.InputField.OnValidateInput result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target =new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
			UnityEngine.UI.InputField.OnValidateInput result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against InputField.OnValidateInput.
	/// </summary>
	private bool Check_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
	}
	/// <summary>
	/// Pushes an input validation delegate onto L.
	/// </summary>
	private void Push_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for UnityAction&lt;int&gt;; null func gives the empty delegate, flag false binds
	/// Call, flag true binds CallWithSelf with self.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// The int is ignored by the fallback.
			UnityEngine.Events.UnityAction<System.Int32> dd = delegate(System.Int32 param0)
			{
			};
			return dd;
		}
		if (!flag)
		{
			UnityEngine_Events_UnityAction_int_Event target =new UnityEngine_Events_UnityAction_int_Event(func);
			UnityEngine.Events.UnityAction<System.Int32> result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_Events_UnityAction_int_Event target =new UnityEngine_Events_UnityAction_int_Event(func, self);
			UnityEngine.Events.UnityAction<System.Int32> result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against UnityAction&lt;System.Int32&gt;.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_int(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos);
	}
	/// <summary>
	/// Pushes a UnityAction&lt;int&gt; onto L.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_int(System.IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for Canvas.WillRenderCanvases, which takes no arguments; both wrapper methods are
	/// bound with no parameters to forward.
	/// </summary>
	public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// The parameterless fallback does nothing when invoked.
			UnityEngine.Canvas.WillRenderCanvases dd = delegate()
			{
			};
			return dd;
		}
		if (!flag)
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target =new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target =new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against Canvas.WillRenderCanvases.
	/// </summary>
	private bool Check_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}
	/// <summary>
	/// Pushes a WillRenderCanvases delegate onto L.
	/// </summary>
	private void Push_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for the parameterless font texture rebuild callback, with the same null and flag
	/// handling as the canvas factory.
	/// </summary>
	public UnityEngine.Font.FontTextureRebuildCallback UnityEngine_Font_FontTextureRebuildCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			UnityEngine.Font.FontTextureRebuildCallback dd = delegate()
			{
			};
			return dd;
		}
		if (!flag)
		{
			UnityEngine_Font_FontTextureRebuildCallback_Event target =new UnityEngine_Font_FontTextureRebuildCallback_Event(func);
			UnityEngine.Font.FontTextureRebuildCallback result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			UnityEngine_Font_FontTextureRebuildCallback_Event target =new UnityEngine_Font_FontTextureRebuildCallback_Event(func, self);
			UnityEngine.Font.FontTextureRebuildCallback result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against Font.FontTextureRebuildCallback.
	/// </summary>
	private bool Check_UnityEngine_Font_FontTextureRebuildCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Font.FontTextureRebuildCallback), L, pos);
	}
	/// <summary>
	/// Pushes a font texture rebuild callback onto L.
	/// </summary>
	private void Push_UnityEngine_Font_FontTextureRebuildCallback(System.IntPtr L, UnityEngine.Font.FontTextureRebuildCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for System.Action&lt;Font&gt;; null func yields a delegate that ignores the Font,
	/// otherwise flag picks Call or CallWithSelf.
	/// </summary>
	public System.Action<UnityEngine.Font> System_Action_UnityEngine_Font(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			System.Action<UnityEngine.Font> dd = delegate(UnityEngine.Font param0)
			{
			};
			return dd;
		}
		if (!flag)
		{
			System_Action_UnityEngine_Font_Event target =new System_Action_UnityEngine_Font_Event(func);
			System.Action<UnityEngine.Font> result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			System_Action_UnityEngine_Font_Event target =new System_Action_UnityEngine_Font_Event(func, self);
			System.Action<UnityEngine.Font> result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against System.Action&lt;UnityEngine.Font&gt;.
	/// </summary>
	private bool Check_System_Action_UnityEngine_Font(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Font>), L, pos);
	}
	/// <summary>
	/// Pushes an Action&lt;Font&gt; onto L.
	/// </summary>
	private void Push_System_Action_UnityEngine_Font(System.IntPtr L, System.Action<UnityEngine.Font> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for System.Action&lt;NotiData&gt;; the NotiData argument is ignored by the null
	/// fallback and otherwise goes to the wrapper's bound method.
	/// </summary>
	public System.Action<NotiData> System_Action_NotiData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			System.Action<NotiData> dd = delegate(NotiData param0)
			{
			};
			return dd;
		}
		if (!flag)
		{
			System_Action_NotiData_Event target =new System_Action_NotiData_Event(func);
			System.Action<NotiData> result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			System_Action_NotiData_Event target =new System_Action_NotiData_Event(func, self);
			System.Action<NotiData> result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against System.Action&lt;NotiData&gt;.
	/// </summary>
	private bool Check_System_Action_NotiData(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<NotiData>), L, pos);
	}
	/// <summary>
	/// Pushes an Action&lt;NotiData&gt; onto L.
	/// </summary>
	private void Push_System_Action_NotiData(System.IntPtr L, System.Action<NotiData> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for an Action over an array of UnityEngine.Object; the fallback ignores the array
	/// whether or not it is null.
	/// </summary>
	public System.Action<UnityEngine.Object[]> System_Action_UnityEngine_Objects(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			System.Action<UnityEngine.Object[]> dd = delegate(UnityEngine.Object[] param0)
			{
			};
			return dd;
		}
		if (!flag)
		{
			System_Action_UnityEngine_Objects_Event target =new System_Action_UnityEngine_Objects_Event(func);
			System.Action<UnityEngine.Object[]> result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			System_Action_UnityEngine_Objects_Event target =new System_Action_UnityEngine_Objects_Event(func, self);
			System.Action<UnityEngine.Object[]> result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// The expected type is Action of an array, so an Action taking a single UnityEngine.Object is
	/// a different type.
	/// </summary>
	private bool Check_System_Action_UnityEngine_Objects(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object[]>), L, pos);
	}
	/// <summary>
	/// Pushes an Action&lt;UnityEngine.Object[]&gt; onto L.
	/// </summary>
	private void Push_System_Action_UnityEngine_Objects(System.IntPtr L, System.Action<UnityEngine.Object[]> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for System.Action&lt;GiftPlayerInfo&gt;, with the same null fallback and
	/// flag-controlled choice between Call and CallWithSelf.
	/// </summary>
	public System.Action<GiftPlayerInfo> System_Action_GiftPlayerInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			System.Action<GiftPlayerInfo> dd = delegate(GiftPlayerInfo param0)
			{
			};
			return dd;
		}
		if (!flag)
		{
			System_Action_GiftPlayerInfo_Event target =new System_Action_GiftPlayerInfo_Event(func);
			System.Action<GiftPlayerInfo> result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			System_Action_GiftPlayerInfo_Event target =new System_Action_GiftPlayerInfo_Event(func, self);
			System.Action<GiftPlayerInfo> result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	/// <summary>
	/// Checks the value at pos against System.Action&lt;GiftPlayerInfo&gt;.
	/// </summary>
	private bool Check_System_Action_GiftPlayerInfo(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<GiftPlayerInfo>), L, pos);
	}
	/// <summary>
	/// Pushes an Action&lt;GiftPlayerInfo&gt; onto L.
	/// </summary>
	private void Push_System_Action_GiftPlayerInfo(System.IntPtr L, System.Action<GiftPlayerInfo> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Factory for System.Action&lt;string&gt;; a null func gives a delegate that ignores any
	/// string, including null.
	/// </summary>
	public System.Action<string> System_Action_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == (LuaInterface.LuaFunction)null)
		{
			// System.String in the parameter list and string in the return type are the same type,
			// so the anonymous method converts directly.
			System.Action<string> dd = delegate(System.String param0)
			{
			};
			return dd;
		}
		if (!flag)
		{
			System_Action_string_Event target =new System_Action_string_Event(func);
			System.Action<string> result  = target.Call;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
		else
		{
			System_Action_string_Event target =new System_Action_string_Event(func, self);
			System.Action<string> result  = target.CallWithSelf;
			target.method = ((System.Delegate)result).Method;
			return result ;
		}
	}
	private bool Check_System_Action_string(System.IntPtr L, int pos)
	{
		// typeof(System.Action<System.String>) is the same Type as Action<string>, so this check
		// agrees with the factory and Push for the same delegate type.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
	}
	private void Push_System_Action_string(System.IntPtr L, System.Action<string> o)
	{
		// Pushes an Action<string> onto L through the Delegate overload, like every other Push_
		// method here.
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
}
