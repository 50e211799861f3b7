/*
 * Bridges Lua functions and C# delegate types in the Lua binding layer. For each supported
 * delegate type it supplies three things: a creator that wraps a LuaFunction, with an optional
 * LuaTable receiver, into a typed delegate; a checker that tests a Lua stack slot against that
 * type; and a pusher that puts such a delegate onto the Lua stack. Register puts all of these into
 * place: it rebuilds the Type-to-creator dictionary and hands the same creators, checkers and
 * pushers to the generic DelegateTraits, TypeTraits and StackTraits holders. Every creator shown
 * follows one pattern: a null function yields a do-nothing delegate that returns the default
 * value, and otherwise a nested LuaDelegate subclass is built whose Call or CallWithSelf method
 * becomes the delegate's target. CallWithSelf passes the stored table as the first Lua argument,
 * the way a Lua colon call passes its receiver.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Signature that every creator in this class matches. func is the Lua function to wrap, self
    /// is the table handed over as the first Lua argument, and flag decides whether self is used at
    /// all. With flag false, self is ignored even when it is non-null. With func null, both self
    /// and flag are ignored and a do-nothing delegate comes back.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
    /// <summary>
    /// Runtime lookup from a closed delegate Type to its creator, for callers that hold a Type
    /// rather than a type parameter. It is public, static and shared across the process. Register
    /// clears and refills it, so entries other code adds before Register runs are lost.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// Single instance whose instance methods are bound as creators, checkers and pushers. The
    /// class keeps no per-instance state, so this one instance serves every registration. Its field
    /// initializer has run before Register first reads it.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    /// <summary>
    /// Entry point that only forwards to Register. Calling Init twice repeats the full registration
    /// and replaces what the first call installed.
    /// </summary>
    public static void Init()
    {
        Register();
    }

    /// <summary>
    /// Installs the bindings in four blocks that list the same delegate types in the same order:
    /// dict entries, DelegateTraits creators, TypeTraits checkers and StackTraits pushers.
    /// Supporting a new delegate type means adding a line to each block, together with its wrapper
    /// class, creator, Check_ method and Push_ method. A type added to only some blocks works only
    /// through those registries.
    /// </summary>
    public static void Register()
    {
        // Clearing first lets Register run more than once. Dictionary.Add throws ArgumentException
        // for a key already present, so without this a second call would fail at the first Add and
        // leave all four blocks unfinished.
        DelegateFactory.dict.Clear();
        // Each key is an exact closed delegate type. The bound instance method is wrapped in a new
        // DelegateCreate so that it fits the dictionary's value type, while its own return type
        // stays the specific delegate.
        DelegateFactory.dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(factory.System_Action));
        // UnityAction has the same empty signature as System.Action but is a different type, so it
        // needs its own entry, wrapper class and creator. A lookup by typeof(UnityAction) never
        // reaches the System.Action entry.
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Generic delegates are keyed per type argument. Predicate<int> here covers only that
        // closed form; Predicate<string> or any other form would need lines of its own in all four
        // blocks.
        DelegateFactory.dict.Add(typeof(System.Predicate<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        DelegateFactory.dict.Add(typeof(System.Action<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Action_int));
        DelegateFactory.dict.Add(typeof(System.Comparison<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        DelegateFactory.dict.Add(typeof(System.Func<System.Int32, System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        // Getter and setter pairs for DOTween's core delegates follow, one pair per value type.
        // The wrapper classes show the shapes: each DOGetter<T> is called with no C# arguments and
        // returns T, and each DOSetter<T> receives one T and returns nothing.
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        // The string pair is keyed on DOGetter<string> and DOSetter<string>. Its getter's
        // null-function fallback returns null rather than an empty string.
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // Engine callback entries start here: camera, layout, scene, application, audio, input
        // field, canvas and font callbacks. Each maps to a wrapper that forwards the callback's
        // arguments to Lua unchanged and in their declared order.
        DelegateFactory.dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        DelegateFactory.dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        // Three UnityAction variants over scene types are separate entries. (Scene,
        // LoadSceneMode), (Scene) and (Scene, Scene) are distinct closed types even though they
        // share the generic definition.
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        DelegateFactory.dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        DelegateFactory.dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        DelegateFactory.dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        DelegateFactory.dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // OnValidateInput is one of the few callbacks listed here that returns a value. Its
        // wrapper uses Invoke<char>, so the Lua function's first result is converted and handed
        // back to the caller.
        DelegateFactory.dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        // UnityAction<int> and Action<int> both take a single int but are different types, so both
        // are registered, each with its own wrapper class, checker and pusher.
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<System.Int32>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_int));
        DelegateFactory.dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateFactory.DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        DelegateFactory.dict.Add(typeof(UnityEngine.Font.FontTextureRebuildCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Font_FontTextureRebuildCallback));
        // Action entries over application types follow. Their wrappers pass the object to Lua
        // without reading any of its members, so changes to those types do not affect this file
        // unless the type is renamed.
        DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.Font>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Font));
        DelegateFactory.dict.Add(typeof(System.Action<NotiData>), new DelegateFactory.DelegateCreate(factory.System_Action_NotiData));
        // The Action over a UnityEngine.Object array gets special handling in its wrapper, which
        // casts the array to object before calling Lua; see
        // System_Action_UnityEngine_Objects_Event.
        DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.Object[]>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Objects));
        DelegateFactory.dict.Add(typeof(System.Action<GiftPlayerInfo>), new DelegateFactory.DelegateCreate(factory.System_Action_GiftPlayerInfo));
        DelegateFactory.dict.Add(typeof(System.Action<System.String>), new DelegateFactory.DelegateCreate(factory.System_Action_string));
        DelegateFactory.dict.Add(typeof(System.Action<System.Boolean>), new DelegateFactory.DelegateCreate(factory.System_Action_bool));
        DelegateFactory.dict.Add(typeof(System.Action<System.Boolean, System.String>), new DelegateFactory.DelegateCreate(factory.System_Action_bool_string));
        // The creator bound for Action<bool, WebAsset> is named
        // System_Action_bool_ZH_SimpleWebAssetManager_WebAsset. Search by that name, not by the
        // type's namespace, when locating its wrapper, checker or pusher.
        DelegateFactory.dict.Add(typeof(System.Action<System.Boolean, CALVADOR.SimpleWebAssetManager.WebAsset>), new DelegateFactory.DelegateCreate(factory.System_Action_bool_ZH_SimpleWebAssetManager_WebAsset));
        DelegateFactory.dict.Add(typeof(System.Action<System.Single>), new DelegateFactory.DelegateCreate(factory.System_Action_float));
        // UniWebView callback entries. Most of them return nothing, but WebViewShouldCloseDelegate
        // returns bool and InsetsForScreenOreitationDelegate returns UniWebViewEdgeInsets; their
        // wrappers convert the Lua result with Invoke.
        DelegateFactory.dict.Add(typeof(UniWebView.LoadCompleteDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_LoadCompleteDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.LoadBeginDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_LoadBeginDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.ReceivedMessageDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_ReceivedMessageDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.EvalJavaScriptFinishedDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_EvalJavaScriptFinishedDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.WebViewShouldCloseDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_WebViewShouldCloseDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.ReceivedKeyCodeDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_ReceivedKeyCodeDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.InsetsForScreenOreitationDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_InsetsForScreenOreitationDelegate));
        DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.GameObject>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        DelegateFactory.dict.Add(typeof(System.Action<RoomMessageBoxTipUI>), new DelegateFactory.DelegateCreate(factory.System_Action_RoomMessageBoxTipUI));
        // Second block: the same creators go to DelegateTraits<T>, making each one reachable from
        // the type parameter T as well as from the runtime Type key used by dict. Here the method
        // group is passed straight to Init with no DelegateCreate wrapper.
        LuaInterface.DelegateTraits<System.Action>.Init(factory.System_Action);
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        LuaInterface.DelegateTraits<System.Predicate<System.Int32>>.Init(factory.System_Predicate_int);
        LuaInterface.DelegateTraits<System.Action<System.Int32>>.Init(factory.System_Action_int);
        LuaInterface.DelegateTraits<System.Comparison<System.Int32>>.Init(factory.System_Comparison_int);
        LuaInterface.DelegateTraits<System.Func<System.Int32, System.Int32>>.Init(factory.System_Func_int_int);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.DG_Tweening_Core_DOGetter_float);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.DG_Tweening_Core_DOSetter_float);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOGetter_int);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOSetter_int);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOGetter_long);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOSetter_long);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.DG_Tweening_Core_DOGetter_string);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.DG_Tweening_Core_DOSetter_string);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Int32>>.Init(factory.UnityEngine_Events_UnityAction_int);
        LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
        LuaInterface.DelegateTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(factory.UnityEngine_Font_FontTextureRebuildCallback);
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Font>>.Init(factory.System_Action_UnityEngine_Font);
        LuaInterface.DelegateTraits<System.Action<NotiData>>.Init(factory.System_Action_NotiData);
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Object[]>>.Init(factory.System_Action_UnityEngine_Objects);
        LuaInterface.DelegateTraits<System.Action<GiftPlayerInfo>>.Init(factory.System_Action_GiftPlayerInfo);
        LuaInterface.DelegateTraits<System.Action<System.String>>.Init(factory.System_Action_string);
        LuaInterface.DelegateTraits<System.Action<System.Boolean>>.Init(factory.System_Action_bool);
        LuaInterface.DelegateTraits<System.Action<System.Boolean, System.String>>.Init(factory.System_Action_bool_string);
        LuaInterface.DelegateTraits<System.Action<System.Boolean, CALVADOR.SimpleWebAssetManager.WebAsset>>.Init(factory.System_Action_bool_ZH_SimpleWebAssetManager_WebAsset);
        LuaInterface.DelegateTraits<System.Action<System.Single>>.Init(factory.System_Action_float);
        LuaInterface.DelegateTraits<UniWebView.LoadCompleteDelegate>.Init(factory.UniWebView_LoadCompleteDelegate);
        LuaInterface.DelegateTraits<UniWebView.LoadBeginDelegate>.Init(factory.UniWebView_LoadBeginDelegate);
        LuaInterface.DelegateTraits<UniWebView.ReceivedMessageDelegate>.Init(factory.UniWebView_ReceivedMessageDelegate);
        LuaInterface.DelegateTraits<UniWebView.EvalJavaScriptFinishedDelegate>.Init(factory.UniWebView_EvalJavaScriptFinishedDelegate);
        LuaInterface.DelegateTraits<UniWebView.WebViewShouldCloseDelegate>.Init(factory.UniWebView_WebViewShouldCloseDelegate);
        LuaInterface.DelegateTraits<UniWebView.ReceivedKeyCodeDelegate>.Init(factory.UniWebView_ReceivedKeyCodeDelegate);
        LuaInterface.DelegateTraits<UniWebView.InsetsForScreenOreitationDelegate>.Init(factory.UniWebView_InsetsForScreenOreitationDelegate);
        LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Init(factory.System_Action_UnityEngine_GameObject);
        LuaInterface.DelegateTraits<System.Action<RoomMessageBoxTipUI>>.Init(factory.System_Action_RoomMessageBoxTipUI);
        // Third block: TypeTraits<T> receives the Check_ methods, each of which asks TypeChecker
        // whether a Lua stack slot can be used as T.
        LuaInterface.TypeTraits<System.Action>.Init(factory.Check_System_Action);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        LuaInterface.TypeTraits<System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        LuaInterface.TypeTraits<System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
        LuaInterface.TypeTraits<System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        LuaInterface.TypeTraits<System.Func<System.Int32, System.Int32>>.Init(factory.Check_System_Func_int_int);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.Int32>>.Init(factory.Check_UnityEngine_Events_UnityAction_int);
        LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
        LuaInterface.TypeTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(factory.Check_UnityEngine_Font_FontTextureRebuildCallback);
        LuaInterface.TypeTraits<System.Action<UnityEngine.Font>>.Init(factory.Check_System_Action_UnityEngine_Font);
        LuaInterface.TypeTraits<System.Action<NotiData>>.Init(factory.Check_System_Action_NotiData);
        LuaInterface.TypeTraits<System.Action<UnityEngine.Object[]>>.Init(factory.Check_System_Action_UnityEngine_Objects);
        LuaInterface.TypeTraits<System.Action<GiftPlayerInfo>>.Init(factory.Check_System_Action_GiftPlayerInfo);
        LuaInterface.TypeTraits<System.Action<System.String>>.Init(factory.Check_System_Action_string);
        LuaInterface.TypeTraits<System.Action<System.Boolean>>.Init(factory.Check_System_Action_bool);
        LuaInterface.TypeTraits<System.Action<System.Boolean, System.String>>.Init(factory.Check_System_Action_bool_string);
        LuaInterface.TypeTraits<System.Action<System.Boolean, CALVADOR.SimpleWebAssetManager.WebAsset>>.Init(factory.Check_System_Action_bool_ZH_SimpleWebAssetManager_WebAsset);
        LuaInterface.TypeTraits<System.Action<System.Single>>.Init(factory.Check_System_Action_float);
        LuaInterface.TypeTraits<UniWebView.LoadCompleteDelegate>.Init(factory.Check_UniWebView_LoadCompleteDelegate);
        LuaInterface.TypeTraits<UniWebView.LoadBeginDelegate>.Init(factory.Check_UniWebView_LoadBeginDelegate);
        LuaInterface.TypeTraits<UniWebView.ReceivedMessageDelegate>.Init(factory.Check_UniWebView_ReceivedMessageDelegate);
        LuaInterface.TypeTraits<UniWebView.EvalJavaScriptFinishedDelegate>.Init(factory.Check_UniWebView_EvalJavaScriptFinishedDelegate);
        LuaInterface.TypeTraits<UniWebView.WebViewShouldCloseDelegate>.Init(factory.Check_UniWebView_WebViewShouldCloseDelegate);
        LuaInterface.TypeTraits<UniWebView.ReceivedKeyCodeDelegate>.Init(factory.Check_UniWebView_ReceivedKeyCodeDelegate);
        LuaInterface.TypeTraits<UniWebView.InsetsForScreenOreitationDelegate>.Init(factory.Check_UniWebView_InsetsForScreenOreitationDelegate);
        LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject>>.Init(factory.Check_System_Action_UnityEngine_GameObject);
        LuaInterface.TypeTraits<System.Action<RoomMessageBoxTipUI>>.Init(factory.Check_System_Action_RoomMessageBoxTipUI);
        // Fourth block: pushers are stored by assigning StackTraits<T>.Push rather than by calling
        // an Init method. Assignment replaces any pusher set earlier, so the latest Register call
        // decides which method is used.
        LuaInterface.StackTraits<System.Action>.Push = factory.Push_System_Action;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        LuaInterface.StackTraits<System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        LuaInterface.StackTraits<System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
        LuaInterface.StackTraits<System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        LuaInterface.StackTraits<System.Func<System.Int32, System.Int32>>.Push = factory.Push_System_Func_int_int;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
        LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
        LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.Int32>>.Push = factory.Push_UnityEngine_Events_UnityAction_int;
        LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        LuaInterface.StackTraits<UnityEngine.Font.FontTextureRebuildCallback>.Push = factory.Push_UnityEngine_Font_FontTextureRebuildCallback;
        LuaInterface.StackTraits<System.Action<UnityEngine.Font>>.Push = factory.Push_System_Action_UnityEngine_Font;
        LuaInterface.StackTraits<System.Action<NotiData>>.Push = factory.Push_System_Action_NotiData;
        LuaInterface.StackTraits<System.Action<UnityEngine.Object[]>>.Push = factory.Push_System_Action_UnityEngine_Objects;
        LuaInterface.StackTraits<System.Action<GiftPlayerInfo>>.Push = factory.Push_System_Action_GiftPlayerInfo;
        LuaInterface.StackTraits<System.Action<System.String>>.Push = factory.Push_System_Action_string;
        LuaInterface.StackTraits<System.Action<System.Boolean>>.Push = factory.Push_System_Action_bool;
        LuaInterface.StackTraits<System.Action<System.Boolean, System.String>>.Push = factory.Push_System_Action_bool_string;
        LuaInterface.StackTraits<System.Action<System.Boolean, CALVADOR.SimpleWebAssetManager.WebAsset>>.Push = factory.Push_System_Action_bool_ZH_SimpleWebAssetManager_WebAsset;
        LuaInterface.StackTraits<System.Action<System.Single>>.Push = factory.Push_System_Action_float;
        LuaInterface.StackTraits<UniWebView.LoadCompleteDelegate>.Push = factory.Push_UniWebView_LoadCompleteDelegate;
        LuaInterface.StackTraits<UniWebView.LoadBeginDelegate>.Push = factory.Push_UniWebView_LoadBeginDelegate;
        LuaInterface.StackTraits<UniWebView.ReceivedMessageDelegate>.Push = factory.Push_UniWebView_ReceivedMessageDelegate;
        LuaInterface.StackTraits<UniWebView.EvalJavaScriptFinishedDelegate>.Push = factory.Push_UniWebView_EvalJavaScriptFinishedDelegate;
        LuaInterface.StackTraits<UniWebView.WebViewShouldCloseDelegate>.Push = factory.Push_UniWebView_WebViewShouldCloseDelegate;
        LuaInterface.StackTraits<UniWebView.ReceivedKeyCodeDelegate>.Push = factory.Push_UniWebView_ReceivedKeyCodeDelegate;
        LuaInterface.StackTraits<UniWebView.InsetsForScreenOreitationDelegate>.Push = factory.Push_UniWebView_InsetsForScreenOreitationDelegate;
        LuaInterface.StackTraits<System.Action<UnityEngine.GameObject>>.Push = factory.Push_System_Action_UnityEngine_GameObject;
        // Last pusher in the list. After this line, each type keyed in dict also has a creator in
        // DelegateTraits, a checker in TypeTraits and a pusher in StackTraits.
        LuaInterface.StackTraits<System.Action<RoomMessageBoxTipUI>>.Push = factory.Push_System_Action_RoomMessageBoxTipUI;
    }

    /// <summary>
    /// Wrapper for System.Action. It uses the func, self and method members inherited from
    /// LuaDelegate. The creator picks the constructor and binds either Call or CallWithSelf to the
    /// returned delegate, never both.
    /// </summary>
    class System_Action_Event : LuaDelegate
    {
        /// <summary>
        /// Constructor for the flag-false path. Only func is supplied, and the creator then binds
        /// Call.
        /// </summary>
        public System_Action_Event(LuaFunction func) : base(func) { }
        /// <summary>
        /// Constructor for the flag-true path. It keeps the table that CallWithSelf passes to Lua.
        /// </summary>
        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            // Calls the Lua function with no arguments. Any values it returns are not used.
            func.Call();
        }

        public void CallWithSelf()
        {
            // Passes the stored table as the only Lua argument. This matches a Lua function
            // declared with colon syntax, where that first argument becomes self.
            func.Call(self);
        }
    }

    /// <summary>
    /// Creator for System.Action. Worked cases: a null func gives an empty Action, flag false gives
    /// a delegate that runs func.Call(), and flag true with table t gives one that runs
    /// func.Call(t). A caller can invoke the result without checking it for null.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function is not an error here. The fallback delegate has an empty body, and self
        // and flag go unused.
        if (func == null)
        {
            System.Action fn = delegate()
            {
            };
            return fn;
        }

        // flag alone chooses the branch. A non-null self with flag false is dropped, and flag true
        // with a null self still takes the CallWithSelf path and passes that null as the first
        // argument.
        if (!flag)
        {
            System_Action_Event target = new System_Action_Event(func);
            // Binding the instance method makes target the delegate's Target. The wrapper and the
            // LuaFunction it holds therefore stay reachable for as long as the delegate does.
            System.Action d = target.Call;
            // The wrapper's method field is read from the delegate just built, so it names Call in
            // this branch and CallWithSelf in the other one.
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_Event target = new System_Action_Event(func, self);
            System.Action d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker stored in TypeTraits&lt;System.Action&gt;. L is the Lua state pointer and pos a
    /// stack index; the answer comes from TypeChecker.CheckDelegateType for the exact type
    /// System.Action.
    /// </summary>
    bool Check_System_Action(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }

    /// <summary>
    /// Pusher stored in StackTraits&lt;System.Action&gt;. The cast to Delegate fixes which
    /// ToLua.Push overload is chosen, so each pusher in this class sends its delegate through that
    /// same Delegate overload whatever its concrete type.
    /// </summary>
    void Push_System_Action(IntPtr L, System.Action o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for the parameterless UnityAction, with the same call layout as the System.Action
    /// wrapper: Lua gets no arguments, or only the stored table.
    /// </summary>
    class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            // No arguments cross to Lua, and any Lua return values are not used.
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Creator for UnityAction. A null func returns an empty UnityAction, so invoking it, for
    /// example as a listener, runs nothing. A non-null func follows the same flag rule as the
    /// System.Action creator.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction fn = delegate()
            {
            };
            return fn;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Flag-true path: the wrapper keeps self, and the returned UnityAction runs
            // func.Call(self) each time it is invoked.
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot at pos against typeof(UnityAction) only. It answers a yes or no question and
    /// creates no delegate.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }

    /// <summary>
    /// Pushes a UnityAction to Lua through the same Delegate overload of ToLua.Push that the other
    /// pushers use.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for Predicate&lt;int&gt;. It is the first wrapper in the class that returns a value,
    /// so it calls Invoke&lt;bool&gt; instead of Call.
    /// </summary>
    class System_Predicate_int_Event : LuaDelegate
    {
        public System_Predicate_int_Event(LuaFunction func) : base(func) { }
        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(int param0)
        {
            // Worked case: when the predicate is asked about 5, Lua receives 5, and the first
            // value it returns is converted to bool and becomes the answer.
            return func.Invoke<bool>(param0);
        }

        public bool CallWithSelf(int param0)
        {
            // With a table t stored, Lua receives (t, 5) for the same question; the receiver comes
            // before the int.
            return func.Invoke<bool>(self, param0);
        }
    }

    /// <summary>
    /// Creator for Predicate&lt;int&gt;. With a null func the predicate answers false for every
    /// int, so List&lt;int&gt;.FindIndex with it returns -1 and List&lt;int&gt;.Exists returns
    /// false.
    /// </summary>
    public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Predicate<int> fn = delegate(int param0)
            {
                return default(bool);
            };
            return fn;
        }

        if (!flag)
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func);
            System.Predicate<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
            System.Predicate<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the slot against Predicate&lt;int&gt; specifically, the type this file registers for
    /// predicates.
    /// </summary>
    bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
    }

    /// <summary>
    /// Pushes a Predicate&lt;int&gt; through the shared Delegate overload.
    /// </summary>
    void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for Action&lt;int&gt;: one int goes to Lua and nothing comes back.
    /// </summary>
    class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) : base(func) { }
        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            // The int travels as the only Lua argument, and any Lua return values are not used.
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            // Self-bound form: Lua receives (self, param0), for example (t, 3) for a call with 3.
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for Action&lt;int&gt;. The null-function fallback accepts any int and does nothing;
    /// otherwise flag picks Call or CallWithSelf as in every creator here.
    /// </summary>
    public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<int> fn = delegate(int param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            System_Action_int_Event target = new System_Action_int_Event(func);
            System.Action<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_int_Event target = new System_Action_int_Event(func, self);
            System.Action<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for TypeTraits&lt;Action&lt;int&gt;&gt;. UnityAction&lt;int&gt; has its own checker,
    /// because the two types are distinct.
    /// </summary>
    bool Check_System_Action_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
    }

    /// <summary>
    /// Pushes an Action&lt;int&gt; through the shared Delegate overload.
    /// </summary>
    void Push_System_Action_int(IntPtr L, System.Action<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for Comparison&lt;int&gt;, which takes two ints and returns an int through
    /// Invoke&lt;int&gt;.
    /// </summary>
    class System_Comparison_int_Event : LuaDelegate
    {
        public System_Comparison_int_Event(LuaFunction func) : base(func) { }
        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(int param0, int param1)
        {
            // Lua receives (param0, param1) in that order, and its first result is the comparison
            // value. A negative number puts param0 first, zero means equal, and a positive number
            // puts param1 first. For example, comparing 2 and 9 with a Lua function returning a -
            // b gives -7.
            return func.Invoke<int>(param0, param1);
        }

        public int CallWithSelf(int param0, int param1)
        {
            // Self-bound form: Lua receives (self, param0, param1), with the receiver ahead of
            // both ints.
            return func.Invoke<int>(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for Comparison&lt;int&gt;. The null-function fallback returns 0 for every pair, so
    /// every pair counts as equal. List&lt;int&gt;.Sort is not a stable sort, so with this fallback
    /// the resulting order is not guaranteed to match the input order.
    /// </summary>
    public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Comparison<int> fn = delegate(int param0, int param1)
            {
                return default(int);
            };
            return fn;
        }

        if (!flag)
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func);
            System.Comparison<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
            System.Comparison<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for Comparison&lt;int&gt;, used where a Lua value must stand in for a comparison
    /// callback.
    /// </summary>
    bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
    }

    /// <summary>
    /// Pushes a Comparison&lt;int&gt; through the shared Delegate overload.
    /// </summary>
    void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for Func&lt;int, int&gt;: one int in, one int out.
    /// </summary>
    class System_Func_int_int_Event : LuaDelegate
    {
        public System_Func_int_int_Event(LuaFunction func) : base(func) { }
        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(int param0)
        {
            // Worked case: for input 4, Lua receives 4; if it returns 16, the delegate returns 16.
            // The Lua result is converted by Invoke<int>.
            return func.Invoke<int>(param0);
        }

        public int CallWithSelf(int param0)
        {
            // Self-bound form: Lua receives (self, 4) and the conversion of its first result is
            // the same.
            return func.Invoke<int>(self, param0);
        }
    }

    /// <summary>
    /// Creator for Func&lt;int, int&gt;. With a null func every input maps to 0, so 7 gives 0, as
    /// does any other value.
    /// </summary>
    public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Func<int, int> fn = delegate(int param0)
            {
                return default(int);
            };
            return fn;
        }

        if (!flag)
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func);
            System.Func<int, int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
            System.Func<int, int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for Func&lt;int, int&gt;, tested against that exact closed type.
    /// </summary>
    bool Check_System_Func_int_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
    }

    /// <summary>
    /// Pushes a Func&lt;int, int&gt; through the shared Delegate overload.
    /// </summary>
    void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;float&gt;. It is called with no C# arguments and returns the Lua
    /// function's first result as a float.
    /// </summary>
    class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public float Call()
        {
            // With no C# arguments, Lua is called with none, and its first result is converted by
            // Invoke<float>.
            return func.Invoke<float>();
        }

        public float CallWithSelf()
        {
            // Self-bound form: Lua is called with the stored table as its only argument.
            return func.Invoke<float>(self);
        }
    }

    /// <summary>
    /// Creator for DOGetter&lt;float&gt;. With a null func the getter reports 0f as the current
    /// value on every call.
    /// </summary>
    public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<float> fn = delegate()
            {
                return default(float);
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
            DG.Tweening.Core.DOGetter<float> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
            DG.Tweening.Core.DOGetter<float> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOGetter&lt;float&gt;. Each DOTween getter and setter type has its own checker,
    /// since the type argument is part of the key.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
    }

    /// <summary>
    /// Pushes a DOGetter&lt;float&gt; through the shared Delegate overload.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;float&gt;. Each value the setter receives is passed to Lua, and
    /// nothing is returned.
    /// </summary>
    class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float param0)
        {
            // For a setter call with 0.5f, Lua receives 0.5; Lua's return values are not used.
            func.Call(param0);
        }

        public void CallWithSelf(float param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for DOSetter&lt;float&gt;. The null-function fallback discards every value it is
    /// given, so whatever drives the setter changes nothing through it.
    /// </summary>
    public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<float> fn = delegate(float param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<float> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
            DG.Tweening.Core.DOSetter<float> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOSetter&lt;float&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;double&gt;. It has the same layout as the float getter, with the
    /// result converted by Invoke&lt;double&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public double Call()
        {
            return func.Invoke<double>();
        }

        public double CallWithSelf()
        {
            return func.Invoke<double>(self);
        }
    }

    /// <summary>
    /// Creator for DOGetter&lt;double&gt;. A null func yields a getter that returns 0.0 on each
    /// call.
    /// </summary>
    public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<double> fn = delegate()
            {
                return default(double);
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<double> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<double> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOGetter&lt;double&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;double&gt;. It forwards each double to Lua as the only argument, or
    /// after self.
    /// </summary>
    class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(double param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(double param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for DOSetter&lt;double&gt;. A null func gives a setter that ignores its argument.
    /// </summary>
    public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<double> fn = delegate(double param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<double> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
            DG.Tweening.Core.DOSetter<double> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOSetter&lt;double&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;int&gt;. The Lua result is converted by Invoke&lt;int&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call()
        {
            return func.Invoke<int>();
        }

        public int CallWithSelf()
        {
            return func.Invoke<int>(self);
        }
    }

    /// <summary>
    /// Creator for DOGetter&lt;int&gt;. The null-function fallback returns 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<int> fn = delegate()
            {
                return default(int);
            };
            return fn;
        }

        if (!flag)
        {
            // Flag-false path: the getter calls the Lua function with no arguments at all.
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
            DG.Tweening.Core.DOGetter<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOGetter&lt;int&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;int&gt;. It forwards each int to Lua.
    /// </summary>
    class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for DOSetter&lt;int&gt;. With a null func each int passed in is dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<int> fn = delegate(int param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
            DG.Tweening.Core.DOSetter<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOSetter&lt;int&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;uint&gt;. Invoke&lt;uint&gt; converts the Lua result; how a negative
    /// or fractional Lua number comes out is decided by that conversion, not here.
    /// </summary>
    class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public uint Call()
        {
            return func.Invoke<uint>();
        }

        public uint CallWithSelf()
        {
            return func.Invoke<uint>(self);
        }
    }

    /// <summary>
    /// Creator for DOGetter&lt;uint&gt;. The null-function fallback returns 0u.
    /// </summary>
    public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<uint> fn = delegate()
            {
                return default(uint);
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<uint> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            DG.Tweening.Core.DOGetter<uint> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOGetter&lt;uint&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;uint&gt;. It forwards each uint to Lua unchanged.
    /// </summary>
    class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(uint param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(uint param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for DOSetter&lt;uint&gt;. A null func gives a setter that ignores its argument.
    /// </summary>
    public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<uint> fn = delegate(uint param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<uint> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<uint> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOSetter&lt;uint&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;long&gt;. The Lua result is converted by Invoke&lt;long&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public long Call()
        {
            return func.Invoke<long>();
        }

        public long CallWithSelf()
        {
            return func.Invoke<long>(self);
        }
    }

    /// <summary>
    /// Creator for DOGetter&lt;long&gt;. The null-function fallback returns 0L.
    /// </summary>
    public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<long> fn = delegate()
            {
                return default(long);
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<long> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<long> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOGetter&lt;long&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;long&gt;. It forwards each long to Lua.
    /// </summary>
    class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(long param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(long param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for DOSetter&lt;long&gt;. A null func gives a setter that ignores its argument.
    /// </summary>
    public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<long> fn = delegate(long param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<long> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            DG.Tweening.Core.DOSetter<long> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOSetter&lt;long&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;ulong&gt;. The Lua result is converted by Invoke&lt;ulong&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public ulong Call()
        {
            return func.Invoke<ulong>();
        }

        public ulong CallWithSelf()
        {
            return func.Invoke<ulong>(self);
        }
    }

    /// <summary>
    /// Creator for DOGetter&lt;ulong&gt;. The null-function fallback returns 0UL.
    /// </summary>
    public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<ulong> fn = delegate()
            {
                return default(ulong);
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<ulong> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<ulong> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOGetter&lt;ulong&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;ulong&gt;. It forwards each ulong to Lua.
    /// </summary>
    class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(ulong param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(ulong param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for DOSetter&lt;ulong&gt;. A null func gives a setter that ignores its argument.
    /// </summary>
    public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<ulong> fn = delegate(ulong param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<ulong> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<ulong> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for DOSetter&lt;ulong&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;string&gt;. Invoke&lt;string&gt; returns the Lua function's first
    /// result as a string.
    /// </summary>
    class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public string Call()
        {
            return func.Invoke<string>();
        }

        public string CallWithSelf()
        {
            return func.Invoke<string>(self);
        }
    }

    /// <summary>
    /// Creator for DOGetter&lt;string&gt;. The null-function fallback returns null, the default of
    /// string, not an empty string, so code reading through this getter has to handle null.
    /// </summary>
    public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<string> fn = delegate()
            {
                return default(string);
            };
            return fn;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;string&gt;. Each string handed to the setter goes to Lua, and
    /// nothing comes back.
    /// </summary>
    class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            // The string is Lua's only argument. A null string is passed as is, with no
            // substitution.
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;Vector2&gt;. It takes no C# arguments and returns a Vector2 built
    /// from the Lua result.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector2 Call()
        {
            // Invoke<UnityEngine.Vector2> turns the Lua function's first result into a Vector2.
            return func.Invoke<UnityEngine.Vector2>();
        }

        public UnityEngine.Vector2 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector2>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;Vector2&gt;. It passes each Vector2 to Lua as the only argument, or
    /// after self.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector2 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector2 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;Vector3&gt;. The Lua result is converted by
    /// Invoke&lt;UnityEngine.Vector3&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector3 Call()
        {
            return func.Invoke<UnityEngine.Vector3>();
        }

        public UnityEngine.Vector3 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector3>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;Vector3&gt;. It passes each Vector3 to Lua, and Lua return values
    /// are not used.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector3 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;Vector4&gt;. The Lua result is converted by
    /// Invoke&lt;UnityEngine.Vector4&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector4 Call()
        {
            return func.Invoke<UnityEngine.Vector4>();
        }

        public UnityEngine.Vector4 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector4>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;Vector4&gt;. It passes each Vector4 to Lua.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector4 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector4 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;Quaternion&gt;. The Lua result is converted by
    /// Invoke&lt;UnityEngine.Quaternion&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Quaternion Call()
        {
            return func.Invoke<UnityEngine.Quaternion>();
        }

        public UnityEngine.Quaternion CallWithSelf()
        {
            return func.Invoke<UnityEngine.Quaternion>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;Quaternion&gt;. It passes each Quaternion to Lua.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Quaternion param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Quaternion param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;Color&gt;. The Lua result is converted by
    /// Invoke&lt;UnityEngine.Color&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Color Call()
        {
            return func.Invoke<UnityEngine.Color>();
        }

        public UnityEngine.Color CallWithSelf()
        {
            return func.Invoke<UnityEngine.Color>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;Color&gt;. It passes each Color to Lua.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Color param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Color param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;Rect&gt;. The Lua result is converted by
    /// Invoke&lt;UnityEngine.Rect&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Rect Call()
        {
            return func.Invoke<UnityEngine.Rect>();
        }

        public UnityEngine.Rect CallWithSelf()
        {
            return func.Invoke<UnityEngine.Rect>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;Rect&gt;. It passes each Rect to Lua.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Rect param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Rect param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;RectOffset&gt;. The Lua result is converted by
    /// Invoke&lt;UnityEngine.RectOffset&gt;; unlike the struct getters above, the result can be
    /// null.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.RectOffset Call()
        {
            return func.Invoke<UnityEngine.RectOffset>();
        }

        public UnityEngine.RectOffset CallWithSelf()
        {
            return func.Invoke<UnityEngine.RectOffset>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;RectOffset&gt;. It passes the RectOffset to Lua, and Lua return
    /// values are not used.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectOffset param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.RectOffset param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for Camera.CameraCallback. It forwards the Camera the callback receives as the only
    /// Lua argument, or after self.
    /// </summary>
    class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Camera param0)
        {
            // The camera reaches Lua as a single argument, and nothing is returned to the engine.
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Camera param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for RectTransform.ReapplyDrivenProperties. It forwards the RectTransform argument to
    /// Lua.
    /// </summary>
    class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectTransform param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.RectTransform param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;Scene, LoadSceneMode&gt;. Lua receives (scene, mode), or (self,
    /// scene, mode) when a table is bound.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            // Argument order is kept: the Scene first, then the LoadSceneMode value.
            func.Call(param0, param1);
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;Scene&gt;. It forwards the single Scene to Lua.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.SceneManagement.Scene param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;Scene, Scene&gt;. Lua receives both scenes in the order the
    /// callback supplies them, and the two are not told apart here.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Wrapper for Application.AdvertisingIdentifierCallback. The callback's string, bool and
    /// string arguments reach Lua in that order.
    /// </summary>
    class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, bool param1, string param2)
        {
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, bool param1, string param2)
        {
            // Self-bound form puts the table ahead of the three values, giving four Lua arguments.
            func.Call(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// Wrapper for Application.LogCallback. Lua receives the two strings and the LogType in their
    /// declared order.
    /// </summary>
    class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
        {
            func.Call(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// Wrapper for AudioClip.PCMReaderCallback. It forwards the float array to Lua.
    /// </summary>
    class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float[] param0)
        {
            // float[] is passed without a cast. A value-type array cannot convert to object[], so
            // it stays one argument; the UnityEngine.Object[] wrapper below has to cast to get the
            // same result.
            func.Call(param0);
        }

        public void CallWithSelf(float[] param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for AudioClip.PCMSetPositionCallback. It forwards the int position to Lua.
    /// </summary>
    class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for InputField.OnValidateInput. It takes a string, an int and a char and returns a
    /// char.
    /// </summary>
    class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public char Call(string param0, int param1, char param2)
        {
            // Lua receives the three values in order, and its first result, converted by
            // Invoke<char>, is what the input field gets back.
            return func.Invoke<char>(param0, param1, param2);
        }

        public char CallWithSelf(string param0, int param1, char param2)
        {
            // Self-bound form: Lua receives (self, string, int, char), and the return conversion
            // is the same.
            return func.Invoke<char>(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;int&gt;. It has the same layout as the Action&lt;int&gt; wrapper,
    /// but its methods back a different delegate type.
    /// </summary>
    class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for Canvas.WillRenderCanvases. It takes no arguments, so Lua gets none or only self.
    /// </summary>
    class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
    {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Wrapper for Font.FontTextureRebuildCallback. It takes no arguments and returns nothing.
    /// </summary>
    class UnityEngine_Font_FontTextureRebuildCallback_Event : LuaDelegate
    {
        public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Wrapper for Action&lt;Font&gt;. It forwards the Font to Lua.
    /// </summary>
    class System_Action_UnityEngine_Font_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Font_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Font_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Font param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Font param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for Action&lt;NotiData&gt;. The object is handed to Lua without being read.
    /// </summary>
    class System_Action_NotiData_Event : LuaDelegate
    {
        public System_Action_NotiData_Event(LuaFunction func) : base(func) { }
        public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(NotiData param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(NotiData param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for Action&lt;UnityEngine.Object[]&gt;. The array must reach Lua as one value.
    /// </summary>
    class System_Action_UnityEngine_Objects_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Objects_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Objects_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Object[] param0)
        {
            // Casting to object keeps the array as a single argument. Without the cast, array
            // covariance lets UnityEngine.Object[] convert to object[], so an overload taking
            // params object[] could spread its elements as separate Lua arguments.
            func.Call((object)param0);
        }

        public void CallWithSelf(UnityEngine.Object[] param0)
        {
            // The same cast applies after self, so Lua receives (self, array) with the array as
            // one value.
            func.Call(self, (object)param0);
        }
    }

    /// <summary>
    /// Wrapper for Action&lt;GiftPlayerInfo&gt;. The object is passed through to Lua unchanged.
    /// </summary>
    class System_Action_GiftPlayerInfo_Event : LuaDelegate
    {
        public System_Action_GiftPlayerInfo_Event(LuaFunction func) : base(func) { }
        public System_Action_GiftPlayerInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(GiftPlayerInfo param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(GiftPlayerInfo param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for Action&lt;string&gt;. It forwards the string, which may be null, as the only
    /// argument.
    /// </summary>
    class System_Action_string_Event : LuaDelegate
    {
        public System_Action_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for Action&lt;bool&gt;. It forwards the flag value to Lua.
    /// </summary>
    class System_Action_bool_Event : LuaDelegate
    {
        public System_Action_bool_Event(LuaFunction func) : base(func) { }
        public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(bool param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for Action&lt;bool&gt;. With a null func both true and false are ignored; otherwise
    /// flag chooses whether the stored table precedes the bool.
    /// </summary>
    public System.Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<bool> fn = delegate(bool param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func);
            System.Action<bool> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func, self);
            System.Action<bool> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for Action&lt;bool&gt;.
    /// </summary>
    bool Check_System_Action_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<bool>), L, pos);
    }

    /// <summary>
    /// Pushes an Action&lt;bool&gt; through the shared Delegate overload.
    /// </summary>
    void Push_System_Action_bool(IntPtr L, System.Action<bool> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for Action&lt;bool, string&gt;. Lua receives the bool, then the string.
    /// </summary>
    class System_Action_bool_string_Event : LuaDelegate
    {
        public System_Action_bool_string_Event(LuaFunction func) : base(func) { }
        public System_Action_bool_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0, string param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(bool param0, string param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for Action&lt;bool, string&gt;. Worked case: with flag true and table t, invoking
    /// the delegate with (true, "x") calls the Lua function with (t, true, "x"). A null func gives
    /// a delegate that does nothing.
    /// </summary>
    public System.Action<bool, string> System_Action_bool_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<bool, string> fn = delegate(bool param0, string param1)
            {
            };
            return fn;
        }

        if (!flag)
        {
            System_Action_bool_string_Event target = new System_Action_bool_string_Event(func);
            System.Action<bool, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_bool_string_Event target = new System_Action_bool_string_Event(func, self);
            System.Action<bool, string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for Action&lt;bool, string&gt;; argument order is part of the type, so
    /// Action&lt;string, bool&gt; would not match.
    /// </summary>
    bool Check_System_Action_bool_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<bool, string>), L, pos);
    }

    /// <summary>
    /// Pushes an Action&lt;bool, string&gt; through the shared Delegate overload.
    /// </summary>
    void Push_System_Action_bool_string(IntPtr L, System.Action<bool, string> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for Action&lt;bool, WebAsset&gt;. The bool and the WebAsset reach Lua in that order.
    /// </summary>
    class System_Action_bool_ZH_SimpleWebAssetManager_WebAsset_Event : LuaDelegate
    {
        public System_Action_bool_ZH_SimpleWebAssetManager_WebAsset_Event(LuaFunction func) : base(func) { }
        public System_Action_bool_ZH_SimpleWebAssetManager_WebAsset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0, CALVADOR.SimpleWebAssetManager.WebAsset param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(bool param0, CALVADOR.SimpleWebAssetManager.WebAsset param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for Action&lt;bool, WebAsset&gt;. A null func gives an empty delegate; otherwise the
    /// wrapper passes (bool, asset) or (self, bool, asset).
    /// </summary>
    public System.Action<bool, CALVADOR.SimpleWebAssetManager.WebAsset> System_Action_bool_ZH_SimpleWebAssetManager_WebAsset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<bool, CALVADOR.SimpleWebAssetManager.WebAsset> fn = delegate(bool param0, CALVADOR.SimpleWebAssetManager.WebAsset param1)
            {
            };
            return fn;
        }

        if (!flag)
        {
            System_Action_bool_ZH_SimpleWebAssetManager_WebAsset_Event target = new System_Action_bool_ZH_SimpleWebAssetManager_WebAsset_Event(func);
            System.Action<bool, CALVADOR.SimpleWebAssetManager.WebAsset> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_bool_ZH_SimpleWebAssetManager_WebAsset_Event target = new System_Action_bool_ZH_SimpleWebAssetManager_WebAsset_Event(func, self);
            System.Action<bool, CALVADOR.SimpleWebAssetManager.WebAsset> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for Action&lt;bool, WebAsset&gt;.
    /// </summary>
    bool Check_System_Action_bool_ZH_SimpleWebAssetManager_WebAsset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<bool, CALVADOR.SimpleWebAssetManager.WebAsset>), L, pos);
    }

    /// <summary>
    /// Pushes an Action&lt;bool, WebAsset&gt; through the shared Delegate overload.
    /// </summary>
    void Push_System_Action_bool_ZH_SimpleWebAssetManager_WebAsset(IntPtr L, System.Action<bool, CALVADOR.SimpleWebAssetManager.WebAsset> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for Action&lt;float&gt;. It forwards each float to Lua.
    /// </summary>
    class System_Action_float_Event : LuaDelegate
    {
        public System_Action_float_Event(LuaFunction func) : base(func) { }
        public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(float param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for Action&lt;float&gt;. The null-function fallback ignores every value.
    /// </summary>
    public System.Action<float> System_Action_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<float> fn = delegate(float param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            System_Action_float_Event target = new System_Action_float_Event(func);
            System.Action<float> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_float_Event target = new System_Action_float_Event(func, self);
            System.Action<float> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for Action&lt;float&gt;; it is distinct from DOSetter&lt;float&gt;, which has the
    /// same shape but a separate entry.
    /// </summary>
    bool Check_System_Action_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
    }

    void Push_System_Action_float(IntPtr L, System.Action<float> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for UniWebView.LoadCompleteDelegate. It forwards the view, a bool and a string to
    /// Lua in that order.
    /// </summary>
    class UniWebView_LoadCompleteDelegate_Event : LuaDelegate
    {
        public UniWebView_LoadCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public UniWebView_LoadCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UniWebView param0, bool param1, string param2)
        {
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(UniWebView param0, bool param1, string param2)
        {
            func.Call(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// Creator for LoadCompleteDelegate. A null func gives a delegate that ignores all three
    /// arguments.
    /// </summary>
    public UniWebView.LoadCompleteDelegate UniWebView_LoadCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UniWebView.LoadCompleteDelegate fn = delegate(UniWebView param0, bool param1, string param2)
            {
            };
            return fn;
        }

        if (!flag)
        {
            UniWebView_LoadCompleteDelegate_Event target = new UniWebView_LoadCompleteDelegate_Event(func);
            UniWebView.LoadCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UniWebView_LoadCompleteDelegate_Event target = new UniWebView_LoadCompleteDelegate_Event(func, self);
            UniWebView.LoadCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for UniWebView.LoadCompleteDelegate.
    /// </summary>
    bool Check_UniWebView_LoadCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UniWebView.LoadCompleteDelegate), L, pos);
    }

    void Push_UniWebView_LoadCompleteDelegate(IntPtr L, UniWebView.LoadCompleteDelegate o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for UniWebView.LoadBeginDelegate. It forwards the view and a string.
    /// </summary>
    class UniWebView_LoadBeginDelegate_Event : LuaDelegate
    {
        public UniWebView_LoadBeginDelegate_Event(LuaFunction func) : base(func) { }
        public UniWebView_LoadBeginDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UniWebView param0, string param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(UniWebView param0, string param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for LoadBeginDelegate. The null-function fallback does nothing.
    /// </summary>
    public UniWebView.LoadBeginDelegate UniWebView_LoadBeginDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UniWebView.LoadBeginDelegate fn = delegate(UniWebView param0, string param1)
            {
            };
            return fn;
        }

        if (!flag)
        {
            UniWebView_LoadBeginDelegate_Event target = new UniWebView_LoadBeginDelegate_Event(func);
            UniWebView.LoadBeginDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UniWebView_LoadBeginDelegate_Event target = new UniWebView_LoadBeginDelegate_Event(func, self);
            UniWebView.LoadBeginDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for UniWebView.LoadBeginDelegate.
    /// </summary>
    bool Check_UniWebView_LoadBeginDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UniWebView.LoadBeginDelegate), L, pos);
    }

    void Push_UniWebView_LoadBeginDelegate(IntPtr L, UniWebView.LoadBeginDelegate o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for UniWebView.ReceivedMessageDelegate. It forwards the view and the
    /// UniWebViewMessage.
    /// </summary>
    class UniWebView_ReceivedMessageDelegate_Event : LuaDelegate
    {
        public UniWebView_ReceivedMessageDelegate_Event(LuaFunction func) : base(func) { }
        public UniWebView_ReceivedMessageDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UniWebView param0, UniWebViewMessage param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(UniWebView param0, UniWebViewMessage param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for ReceivedMessageDelegate. A null func gives a delegate that ignores the message.
    /// </summary>
    public UniWebView.ReceivedMessageDelegate UniWebView_ReceivedMessageDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UniWebView.ReceivedMessageDelegate fn = delegate(UniWebView param0, UniWebViewMessage param1)
            {
            };
            return fn;
        }

        if (!flag)
        {
            UniWebView_ReceivedMessageDelegate_Event target = new UniWebView_ReceivedMessageDelegate_Event(func);
            UniWebView.ReceivedMessageDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UniWebView_ReceivedMessageDelegate_Event target = new UniWebView_ReceivedMessageDelegate_Event(func, self);
            UniWebView.ReceivedMessageDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for UniWebView.ReceivedMessageDelegate.
    /// </summary>
    bool Check_UniWebView_ReceivedMessageDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UniWebView.ReceivedMessageDelegate), L, pos);
    }

    void Push_UniWebView_ReceivedMessageDelegate(IntPtr L, UniWebView.ReceivedMessageDelegate o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for UniWebView.EvalJavaScriptFinishedDelegate. It has the same (view, string) layout
    /// as LoadBeginDelegate but is a separate type.
    /// </summary>
    class UniWebView_EvalJavaScriptFinishedDelegate_Event : LuaDelegate
    {
        public UniWebView_EvalJavaScriptFinishedDelegate_Event(LuaFunction func) : base(func) { }
        public UniWebView_EvalJavaScriptFinishedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UniWebView param0, string param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(UniWebView param0, string param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for EvalJavaScriptFinishedDelegate. A null func gives a delegate that ignores the
    /// result string.
    /// </summary>
    public UniWebView.EvalJavaScriptFinishedDelegate UniWebView_EvalJavaScriptFinishedDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UniWebView.EvalJavaScriptFinishedDelegate fn = delegate(UniWebView param0, string param1)
            {
            };
            return fn;
        }

        if (!flag)
        {
            UniWebView_EvalJavaScriptFinishedDelegate_Event target = new UniWebView_EvalJavaScriptFinishedDelegate_Event(func);
            UniWebView.EvalJavaScriptFinishedDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UniWebView_EvalJavaScriptFinishedDelegate_Event target = new UniWebView_EvalJavaScriptFinishedDelegate_Event(func, self);
            UniWebView.EvalJavaScriptFinishedDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for UniWebView.EvalJavaScriptFinishedDelegate.
    /// </summary>
    bool Check_UniWebView_EvalJavaScriptFinishedDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UniWebView.EvalJavaScriptFinishedDelegate), L, pos);
    }

    void Push_UniWebView_EvalJavaScriptFinishedDelegate(IntPtr L, UniWebView.EvalJavaScriptFinishedDelegate o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for UniWebView.WebViewShouldCloseDelegate. It returns the Lua answer as a bool.
    /// </summary>
    class UniWebView_WebViewShouldCloseDelegate_Event : LuaDelegate
    {
        public UniWebView_WebViewShouldCloseDelegate_Event(LuaFunction func) : base(func) { }
        public UniWebView_WebViewShouldCloseDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(UniWebView param0)
        {
            // The view is Lua's only argument, and its first result is converted by Invoke<bool>.
            return func.Invoke<bool>(param0);
        }

        public bool CallWithSelf(UniWebView param0)
        {
            return func.Invoke<bool>(self, param0);
        }
    }

    /// <summary>
    /// Creator for WebViewShouldCloseDelegate. With a null func the delegate returns false for
    /// every view.
    /// </summary>
    public UniWebView.WebViewShouldCloseDelegate UniWebView_WebViewShouldCloseDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UniWebView.WebViewShouldCloseDelegate fn = delegate(UniWebView param0)
            {
                return default(bool);
            };
            return fn;
        }

        if (!flag)
        {
            UniWebView_WebViewShouldCloseDelegate_Event target = new UniWebView_WebViewShouldCloseDelegate_Event(func);
            UniWebView.WebViewShouldCloseDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UniWebView_WebViewShouldCloseDelegate_Event target = new UniWebView_WebViewShouldCloseDelegate_Event(func, self);
            UniWebView.WebViewShouldCloseDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for UniWebView.WebViewShouldCloseDelegate.
    /// </summary>
    bool Check_UniWebView_WebViewShouldCloseDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UniWebView.WebViewShouldCloseDelegate), L, pos);
    }

    void Push_UniWebView_WebViewShouldCloseDelegate(IntPtr L, UniWebView.WebViewShouldCloseDelegate o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for UniWebView.ReceivedKeyCodeDelegate. It forwards the view and the int key code.
    /// </summary>
    class UniWebView_ReceivedKeyCodeDelegate_Event : LuaDelegate
    {
        public UniWebView_ReceivedKeyCodeDelegate_Event(LuaFunction func) : base(func) { }
        public UniWebView_ReceivedKeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UniWebView param0, int param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(UniWebView param0, int param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for ReceivedKeyCodeDelegate. The null-function fallback ignores every key code.
    /// </summary>
    public UniWebView.ReceivedKeyCodeDelegate UniWebView_ReceivedKeyCodeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UniWebView.ReceivedKeyCodeDelegate fn = delegate(UniWebView param0, int param1)
            {
            };
            return fn;
        }

        if (!flag)
        {
            UniWebView_ReceivedKeyCodeDelegate_Event target = new UniWebView_ReceivedKeyCodeDelegate_Event(func);
            UniWebView.ReceivedKeyCodeDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UniWebView_ReceivedKeyCodeDelegate_Event target = new UniWebView_ReceivedKeyCodeDelegate_Event(func, self);
            UniWebView.ReceivedKeyCodeDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for UniWebView.ReceivedKeyCodeDelegate.
    /// </summary>
    bool Check_UniWebView_ReceivedKeyCodeDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UniWebView.ReceivedKeyCodeDelegate), L, pos);
    }

    void Push_UniWebView_ReceivedKeyCodeDelegate(IntPtr L, UniWebView.ReceivedKeyCodeDelegate o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for UniWebView.InsetsForScreenOreitationDelegate. It returns the insets the Lua
    /// function produces.
    /// </summary>
    class UniWebView_InsetsForScreenOreitationDelegate_Event : LuaDelegate
    {
        public UniWebView_InsetsForScreenOreitationDelegate_Event(LuaFunction func) : base(func) { }
        public UniWebView_InsetsForScreenOreitationDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UniWebViewEdgeInsets Call(UniWebView param0, UniWebViewOrientation param1)
        {
            // Lua receives the view and the orientation, and its first result is converted by
            // Invoke<UniWebViewEdgeInsets>.
            return func.Invoke<UniWebViewEdgeInsets>(param0, param1);
        }

        public UniWebViewEdgeInsets CallWithSelf(UniWebView param0, UniWebViewOrientation param1)
        {
            return func.Invoke<UniWebViewEdgeInsets>(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for InsetsForScreenOreitationDelegate. With a null func the delegate returns
    /// default(UniWebViewEdgeInsets) for every orientation.
    /// </summary>
    public UniWebView.InsetsForScreenOreitationDelegate UniWebView_InsetsForScreenOreitationDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UniWebView.InsetsForScreenOreitationDelegate fn = delegate(UniWebView param0, UniWebViewOrientation param1)
            {
                return default(UniWebViewEdgeInsets);
            };
            return fn;
        }

        if (!flag)
        {
            UniWebView_InsetsForScreenOreitationDelegate_Event target = new UniWebView_InsetsForScreenOreitationDelegate_Event(func);
            UniWebView.InsetsForScreenOreitationDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UniWebView_InsetsForScreenOreitationDelegate_Event target = new UniWebView_InsetsForScreenOreitationDelegate_Event(func, self);
            UniWebView.InsetsForScreenOreitationDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for UniWebView.InsetsForScreenOreitationDelegate.
    /// </summary>
    bool Check_UniWebView_InsetsForScreenOreitationDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UniWebView.InsetsForScreenOreitationDelegate), L, pos);
    }

    void Push_UniWebView_InsetsForScreenOreitationDelegate(IntPtr L, UniWebView.InsetsForScreenOreitationDelegate o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for Action&lt;GameObject&gt;. It forwards the GameObject to Lua.
    /// </summary>
    class System_Action_UnityEngine_GameObject_Event : LuaDelegate
    {
        public System_Action_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.GameObject param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for Action&lt;GameObject&gt;. A null func gives a delegate that ignores its
    /// argument; otherwise flag picks the plain or self-bound call.
    /// </summary>
    public System.Action<UnityEngine.GameObject> System_Action_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UnityEngine.GameObject> fn = delegate(UnityEngine.GameObject param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func);
            System.Action<UnityEngine.GameObject> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func, self);
            System.Action<UnityEngine.GameObject> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for Action&lt;GameObject&gt;.
    /// </summary>
    bool Check_System_Action_UnityEngine_GameObject(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject>), L, pos);
    }

    void Push_System_Action_UnityEngine_GameObject(IntPtr L, System.Action<UnityEngine.GameObject> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

    /// <summary>
    /// Wrapper for Action&lt;RoomMessageBoxTipUI&gt;. The object is passed to Lua without being
    /// read.
    /// </summary>
    class System_Action_RoomMessageBoxTipUI_Event : LuaDelegate
    {
        public System_Action_RoomMessageBoxTipUI_Event(LuaFunction func) : base(func) { }
        public System_Action_RoomMessageBoxTipUI_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(RoomMessageBoxTipUI param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(RoomMessageBoxTipUI param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for Action&lt;RoomMessageBoxTipUI&gt;. It follows the same null and flag rules as
    /// the other creators.
    /// </summary>
    public System.Action<RoomMessageBoxTipUI> System_Action_RoomMessageBoxTipUI(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<RoomMessageBoxTipUI> fn = delegate(RoomMessageBoxTipUI param0)
            {
            };
            return fn;
        }

        if (!flag)
        {
            System_Action_RoomMessageBoxTipUI_Event target = new System_Action_RoomMessageBoxTipUI_Event(func);
            System.Action<RoomMessageBoxTipUI> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_RoomMessageBoxTipUI_Event target = new System_Action_RoomMessageBoxTipUI_Event(func, self);
            System.Action<RoomMessageBoxTipUI> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checker for Action&lt;RoomMessageBoxTipUI&gt;.
    /// </summary>
    bool Check_System_Action_RoomMessageBoxTipUI(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<RoomMessageBoxTipUI>), L, pos);
    }

    /// <summary>
    /// Pushes an Action&lt;RoomMessageBoxTipUI&gt; through the shared Delegate overload, like every
    /// other pusher here.
    /// </summary>
    void Push_System_Action_RoomMessageBoxTipUI(IntPtr L, System.Action<RoomMessageBoxTipUI> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
}
