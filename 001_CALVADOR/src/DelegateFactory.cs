using System;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Fills four registries for the same list of delegate types: the type-to-creator table,
    /// DelegateTraits, TypeTraits and StackTraits. Each type has to appear in all four blocks. A
    /// type added to only some of them can, for example, be created from a script but not checked
    /// or pushed. Keep the four blocks in the same order so a missing entry is easy to spot.
    /// </summary>
    public static void Register()
    {
        // Clear must run before the first Add. Dictionary.Add throws on a key that is already
        // present, so without it a second call to Register would fail on the very first entry.
        // With it, Register can be called again and rebuilds the table from scratch.
        DelegateFactory.dict.Clear();
        // The table is keyed by the exact runtime Type, and lookups match that exact type.
        // Delegate types with the same signature do not convert to each other in .NET. So
        // UnityAction<int> and Action<int> each need their own entry, and so do the Getter and
        // Setter forms for every value type.
        DelegateFactory.dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(factory.System_Action));
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Predicate<int>, Comparison<int> and Func<int,int> have different signatures and return
        // types. Each one needs its own creator, check and push method.
        DelegateFactory.dict.Add(typeof(System.Predicate<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        DelegateFactory.dict.Add(typeof(System.Action<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Action_int));
        DelegateFactory.dict.Add(typeof(System.Comparison<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        DelegateFactory.dict.Add(typeof(System.Func<System.Int32, System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        // The tweening getter and setter delegates are registered in pairs, one pair per tweened
        // value type. A tween that reads and writes a value needs both types registered.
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
        // Engine callback types are nested delegates inside their owning classes. The key is the
        // nested type, not the class that contains it.
        DelegateFactory.dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        DelegateFactory.dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        // Scene callbacks with one argument and with two arguments are different closed generic
        // types. Each arity is registered on its own, as are the two different second-argument
        // types.
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        DelegateFactory.dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        DelegateFactory.dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        DelegateFactory.dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        DelegateFactory.dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        DelegateFactory.dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        // UnityAction<int> is separate from the Action<int> registered earlier. Both are needed
        // because scripts may supply either type.
        DelegateFactory.dict.Add(typeof(UnityEngine.Events.UnityAction<System.Int32>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_int));
        DelegateFactory.dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateFactory.DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        DelegateFactory.dict.Add(typeof(UnityEngine.Font.FontTextureRebuildCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Font_FontTextureRebuildCallback));
        DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.Font>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Font));
        // The game's own argument types are part of the closed delegate types here. Renaming or
        // moving those types requires updating every block that refers to them.
        DelegateFactory.dict.Add(typeof(System.Action<NotiData>), new DelegateFactory.DelegateCreate(factory.System_Action_NotiData));
        // The key is the array type UnityEngine.Object[], not UnityEngine.Object. The member name
        // ends in "Objects" for that reason.
        DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.Object[]>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Objects));
        DelegateFactory.dict.Add(typeof(System.Action<GiftPlayerInfo>), new DelegateFactory.DelegateCreate(factory.System_Action_GiftPlayerInfo));
        DelegateFactory.dict.Add(typeof(System.Action<System.String>), new DelegateFactory.DelegateCreate(factory.System_Action_string));
        DelegateFactory.dict.Add(typeof(System.Action<System.Boolean>), new DelegateFactory.DelegateCreate(factory.System_Action_bool));
        DelegateFactory.dict.Add(typeof(System.Action<System.Boolean, System.String>), new DelegateFactory.DelegateCreate(factory.System_Action_bool_string));
        DelegateFactory.dict.Add(typeof(System.Action<System.Boolean, CALVADOR.SimpleWebAssetManager.WebAsset>), new DelegateFactory.DelegateCreate(factory.System_Action_bool_ZH_SimpleWebAssetManager_WebAsset));
        DelegateFactory.dict.Add(typeof(System.Action<System.Single>), new DelegateFactory.DelegateCreate(factory.System_Action_float));
        DelegateFactory.dict.Add(typeof(UniWebView.LoadCompleteDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_LoadCompleteDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.LoadBeginDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_LoadBeginDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.ReceivedMessageDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_ReceivedMessageDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.EvalJavaScriptFinishedDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_EvalJavaScriptFinishedDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.WebViewShouldCloseDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_WebViewShouldCloseDelegate));
        DelegateFactory.dict.Add(typeof(UniWebView.ReceivedKeyCodeDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_ReceivedKeyCodeDelegate));
        // The type and member names must be spelled exactly as the web view library declares them,
        // including "Oreitation". Otherwise the file will not compile against that library.
        DelegateFactory.dict.Add(typeof(UniWebView.InsetsForScreenOreitationDelegate), new DelegateFactory.DelegateCreate(factory.UniWebView_InsetsForScreenOreitationDelegate));
        DelegateFactory.dict.Add(typeof(System.Action<UnityEngine.GameObject>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        // Last entry of the table. A type added after this line still needs a matching line in
        // each of the three trait blocks below.
        DelegateFactory.dict.Add(typeof(System.Action<RoomMessageBoxTipUI>), new DelegateFactory.DelegateCreate(factory.System_Action_RoomMessageBoxTipUI));
        // Each closed generic DelegateTraits<T> holds its own static state, so every delegate type
        // is initialized separately. These creators are the same methods stored in the table
        // above. If one is changed in only one place, the two creation paths will disagree.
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
        // Same order as the table block. Each line pairs a closed delegate type with its creator
        // method.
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
        // Last entry of the DelegateTraits block. The TypeTraits block that follows must cover the
        // same types.
        LuaInterface.DelegateTraits<System.Action<RoomMessageBoxTipUI>>.Init(factory.System_Action_RoomMessageBoxTipUI);
        // The Check_ methods registered here are a separate set from the creators. The delegate
        // list and its order must still match the blocks above and below.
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
        // Same order as the table block. Each line pairs a closed delegate type with its check
        // method.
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
        // Last entry of the TypeTraits block. The StackTraits block that follows must cover the
        // same types.
        LuaInterface.TypeTraits<System.Action<RoomMessageBoxTipUI>>.Init(factory.Check_System_Action_RoomMessageBoxTipUI);
        // Push is assigned rather than initialized. A later assignment for the same type replaces
        // the earlier handler, and the last assignment wins.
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
        // Same order as the table block. Each line pairs a closed delegate type with its push
        // method.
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
        LuaInterface.StackTraits<System.Action<RoomMessageBoxTipUI>>.Push = factory.Push_System_Action_RoomMessageBoxTipUI;
    }
}
