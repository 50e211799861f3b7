/*
 * A lazily created singleton builds the UI rig: a UI-layer camera, a root canvas (sorting -100), a
 * top canvas (sorting 100), an event system with touch input and a hidden background mask. UI
 * prefabs come from Resources under "GUI/" or from asset bundles through the Lua resource manager.
 * Each one is instantiated and parented under the manager or the root canvas, then gets a new
 * component of the requested type. Normal screens go on a GameObject stack, top screens onto the
 * top canvas, and ISequenceUI screens are queued so they are shown one at a time. The prefab cache
 * is emptied when a streaming scene starts loading, every scene load puts a HeadPhotoReciver on
 * "Main Camera", and Update drives TimerManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaFramework;
using old;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CALVADOR
{
    public class GUIManager : MonoBehaviour
    {
        /// <summary>
        /// Resources path prefix used by LoadingUI: a name "Shop" is loaded from "GUI/Shop".
        /// </summary>
        public const string PrefabPrefix = "GUI/";
        // 对象缓存池
        Dictionary<string, GameObject> uiPrefabCache = new Dictionary<string, GameObject>();
        /// <summary>
        /// Sequence UIs in display order; the head is the visible one, and later entries stay
        /// hidden until ShowNextSequenceUI reaches them.
        /// </summary>
        Queue<ISequenceUI> sequenceUiQueue = new Queue<ISequenceUI>(); 
        // 当前界面堆栈
        private Stack<GameObject> uiStack = new Stack<GameObject>();
        /// <summary>
        /// Set only by InitBackgroundMask, which only the Instance getter calls, so the mask
        /// members need the manager to have been created through Instance.
        /// </summary>
        private GameObject backgroundMask;


        private static GUIManager instance;
        public static GUIManager Instance
        {
            get
            {
                // The first access builds everything on a single GameObject on the UI layer, which
                // carries the manager, its camera and possibly the event system.
                if (instance == null)
                {
                    GameObject go = new GameObject("_GUIManager");
                    go.layer = LayerMask.NameToLayer("UI");
                    instance = go.AddComponent<GUIManager>();
                    var cam = go.AddComponent<Camera>();
                    // Clearing only depth at camera depth 1 draws the UI over whatever cameras
                    // with a lower depth have already rendered.
                    cam.clearFlags = CameraClearFlags.Depth;
                    cam.depth = 1;
                    // tan(30°) × 100 ≈ 0.577 × 100 ≈ 57.7, so the camera sees about 115 units
                    // vertically.
                    cam.orthographicSize = Mathf.Tan(30 * Mathf.Deg2Rad) * 100;
                    cam.orthographic = true;
                    // Renders only the UI layer, which is the layer given to this object, to both
                    // canvases and to the mask.
                    cam.cullingMask = 1 << LayerMask.NameToLayer("UI");
                    // An existing EventSystem is kept across scene loads and has its
                    // StandaloneInputModule destroyed before the touch module call; without one,
                    // this object hosts a new EventSystem and TouchInputModule, kept alive by the
                    // DontDestroyOnLoad below.
                    if (EventSystem.current != null)
                    {
                        DontDestroyOnLoad(EventSystem.current.gameObject);
                        var module = EventSystem.current.gameObject.GetComponent<StandaloneInputModule>();
                        if (module != null)
                        {
                            Destroy(module);
                        }
                        EventSystem.current.gameObject.GetOrAdd<TouchInputModule>();
                    }
                    else
                    {
                        go.AddComponent<EventSystem>();
                        go.AddComponent<TouchInputModule>();
                    }
                    DontDestroyOnLoad(go);
                    
                    // Both canvases are children of the manager and use its camera; the sorting
                    // orders -100 and 100 keep the root canvas under the top canvas.
                    instance.rootCanvas = CreateCanvas("RootCanvas", -100, cam, go.transform);
                    instance.topCanvas = CreateCanvas("TopCanvas", 100, cam, go.transform);

                    // Must come after rootCanvas is assigned, because the mask is parented to it.
                    instance.InitBackgroundMask();
                }
                return instance;
            }
        }

        /// <summary>
        /// Adds a GraphicRaycaster so the canvas receives pointer events, and a scaler that scales
        /// with screen size against 1200×800 in match-width-or-height mode. On a 2400×1600 screen
        /// both ratios are 2, so the UI is drawn at twice its reference size.
        /// </summary>
        public static Canvas CreateCanvas(string name, int sortOrder, Camera worldCamera, Transform parent,RenderMode renderMode = RenderMode.ScreenSpaceCamera)
        {
            GameObject go = new GameObject(name);
            go.layer = LayerMask.NameToLayer("UI");
            go.AddComponent<RectTransform>();
            go.transform.SetParent(parent, false);
            Canvas canvas = go.AddComponent<Canvas>();
            canvas.sortingOrder = sortOrder;
            canvas.worldCamera = worldCamera;
            canvas.renderMode = renderMode;
            CanvasScaler scaler = go.AddComponent<CanvasScaler>();
            scaler.screenMatchMode = CanvasScaler.ScreenMatchMode.MatchWidthOrHeight;
            scaler.referenceResolution = new Vector2(1200f, 800f);
            scaler.uiScaleMode = CanvasScaler.ScaleMode.ScaleWithScreenSize;
            go.AddComponent<GraphicRaycaster>();
            return canvas;
        }

        public Canvas topCanvas { get; private set; }
        public Canvas rootCanvas { get; set; }
        /// <summary>
        /// Looks up the Camera component on each access; this is the camera added by the Instance
        /// getter.
        /// </summary>
        public Camera UICamera
        {
            get { return GetComponent<Camera>(); }
        }

        /// <summary>
        /// Full anchors with zero offsets stretch the mask over the whole root canvas; it starts
        /// inactive at local z 5000 and shows the Resources sprite "sprites/backgroundMask".
        /// </summary>
        private void InitBackgroundMask()
        {
            GameObject backgroundMask = new GameObject("_BackgroundMask");
            backgroundMask.SetActive(false);
            RectTransform t = backgroundMask.AddComponent<RectTransform>();
            t.SetParent(rootCanvas.transform, false);
            t.localPosition = new Vector3(0, 0, 5000);
            this.backgroundMask = backgroundMask;
            t.anchorMax = Vector2.one;
            t.anchorMin = Vector2.zero;
            t.offsetMax = Vector2.zero;
            t.offsetMin = Vector2.zero;

            Image image = backgroundMask.AddComponent<Image>();
            image.sprite = Resources.Load<Sprite>("sprites/backgroundMask");
        }

        /// <summary>
        /// StreamingSceneManager's loading event empties the prefab cache, and its loaded event
        /// re-registers the photo receiver.
        /// </summary>
        private void Awake()
        {
            StreamingSceneManager.SceneLoading += OnSceneLoading;
            StreamingSceneManager.SceneLoaded += OnSceneLoaded;
            // A scene loaded straight through SceneManager (LogonMode's "Empty") needs the receiver too.
            UnityEngine.SceneManagement.SceneManager.sceneLoaded += (scene, mode) => RegisterPhotoReciver();

            // Covers the scene that is already open when the manager wakes.
            RegisterPhotoReciver();
        }

        private void OnSceneLoaded()
        {
            RegisterPhotoReciver();
        }

        /// <summary>
        /// Uses the object named "Main Camera", or creates an empty one with that name if none
        /// exists, so a HeadPhotoReciver host exists in every scene; the field keeps the latest
        /// one.
        /// </summary>
        private void RegisterPhotoReciver()
        {
            photoReciver = GameObject.Find("Main Camera");
            if (photoReciver == null)
            {
                photoReciver = new GameObject("Main Camera");
            }
            photoReciver.GetOrAdd<HeadPhotoReciver>();
        }


        /// <summary>
        /// DestroyImmediate with allowDestroyingAssets true destroys the cached prefab objects
        /// themselves, not just the dictionary references, so after a scene change every UI has to
        /// be loaded again.
        /// </summary>
        private void OnSceneLoading()
        {
            foreach (var pair in uiPrefabCache)
            {
                DestroyImmediate(pair.Value, true);
            }
            uiPrefabCache.Clear();
        }

        /// <summary>
        /// Strips "(Clone)" so "ShopUI(Clone)" becomes "ShopUI". A prefab with its own Canvas sits
        /// under the manager and renders through the UI camera in screen-space-camera mode. Any
        /// other prefab goes under the root canvas with its scale reset to one.
        /// </summary>
        private GameObject CreateUIFromPrefab(GameObject prefab)
        {
            GameObject instance = GameObject.Instantiate(prefab);

            if (instance)
            {
                instance.name = instance.name.Replace("(Clone)", string.Empty);
                Canvas canvas = instance.GetComponent<Canvas>();
                if (canvas)
                {
                    instance.transform.SetParent(transform, false);
                    canvas.worldCamera = UICamera;
                    canvas.renderMode = RenderMode.ScreenSpaceCamera;
                    canvas.scaleFactor = canvas.scaleFactor -0.00001f;
                }
                else
                {
                    instance.transform.SetParent(rootCanvas.transform, false);
                    instance.transform.localScale = Vector3.one;
                }
            }
            return instance;
        }

        /// <summary>
        /// Hides the object, waits one frame and shows it again.
        /// </summary>
        IEnumerator ShowUIDelay(GameObject canvas)
        {
            canvas.SetActive(false);
            yield return null;
            canvas.SetActive(true);
        }

        /// <summary>
        /// Returns null on a cache miss without loading anything; on a hit it adds a new T to a
        /// fresh instance rather than looking for an existing one.
        /// </summary>
        T TryLoadUIFromCache<T>(string name) where T : MonoBehaviour
        {
            GameObject prefab = null;
            if (uiPrefabCache.TryGetValue(name, out prefab))
            {
                GameObject instance = CreateUIFromPrefab(prefab);
                return instance.AddComponent<T>();
            }
            return null;
        }

        /// <summary>
        /// Falls back to the root canvas when the stack is empty or its top object was destroyed,
        /// because GetTopUIObj returns a real null in both cases.
        /// </summary>
        public void AttachChildUI(Transform childUi)
        {
            GameObject target = GetTopUIObj() ?? rootCanvas.gameObject;
            childUi.SetParent(target.transform, false);
        }

        public void AttachToRootChildUI(Transform childUi)
        {
            childUi.SetParent(rootCanvas.transform, false);
        }

        /// <summary>
        /// popOne false destroys every stacked UI; popOne true only hides the top one, which stays
        /// on the stack so PopUI() can show it again.
        /// </summary>
        private void PopUI(bool popOne)
        {
            if (!popOne)
            {
                while (uiStack.Count > 0)
                {
                    PopAndDestroyUI();
                }
            }
            else
            {
                if (uiStack.Count > 0)
                {
                    uiStack.Peek().SetActive(false);
                }
            }
        }

        /// <summary>
        /// With the stack [Main, Shop, Detail], Detail and Shop are destroyed and Main is
        /// reactivated, if it still exists.
        /// </summary>
        public void ShowRootUI()
        {
            while (uiStack.Count > 1)
            {
                PopAndDestroyUI();
            }
            if (uiStack.Count > 0 && uiStack.Peek())
            {
                uiStack.Peek().SetActive(true);
            }
        }

        public void CloseAllUI()
        {
            while (uiStack.Count > 0)
            {
                PopAndDestroyUI();
            }
        }

        /// <summary>
        /// Entries that were already destroyed are simply popped. Destroy only takes effect at the
        /// end of the frame, so the object is detached first, and parents stop counting it as a
        /// child at once.
        /// </summary>
        private void PopAndDestroyUI()
        {
            if (uiStack.Count > 0)
            {
                GameObject go = uiStack.Pop();
                if (go)
                {
                    go.transform.SetParent(null, false);
                    GameObject.Destroy(go);
                }
            }
        }

        /// <summary>
        /// Null is ignored. Otherwise every stacked UI is destroyed and root becomes the only
        /// entry, with its parent and active state left unchanged.
        /// </summary>
        public void PushRoot(GameObject root)
        {
            if (root != null)
            {
                PopUI(false);
                uiStack.Push(root);
            }
        }

        /// <summary>
        /// Requests the loading indicator, then loads through the Lua resource manager. The result
        /// is dropped if objs is empty, if its first entry is not a GameObject, or if a later load
        /// changed lastLoadingUIName. Otherwise it is routed like LoadUI.
        /// </summary>
        public IEnumerator CoLoadUIFromBundle<T>(string bundle, string prefabName, Action<T> loadFinishCallback, bool push = false) where T : UIBase
        {
            LoadingUIManager.showLoading(string.Empty);
            // Yielding a plain value resumes the coroutine on the next frame, after the loading
            // indicator has been requested.
            yield return 1;

            lastLoadingUIName = prefabName;
            var resMgr = LuaHelper.GetResManager();
            resMgr.LoadPrefab(bundle, prefabName, delegate (UnityEngine.Object[] objs)
            {
                LoadingUIManager.closeLoading(true);
                if (objs.Length > 0)
                {
                    var go = objs[0] as GameObject;
                    if (go && lastLoadingUIName == prefabName)
                    {
                        var instance = CreateUIFromPrefab(go);

                        if (instance)
                        {
                            var script = instance.AddComponent<T>();
                            switch (script.GetUIType)
                            {
                                case UIType.NORMAl:
                                    PopUI(push);
                                    uiStack.Push(instance);
                                    break;
                                case UIType.TOP:
                                    AddTopUI(script.transform);
                                    break;
                                default:
                                    break;
                            }
                            // Runs after routing, so a queued sequence UI is hidden in its final
                            // place.
                            TryAddToSequence(script);
                            if (loadFinishCallback != null)
                                loadFinishCallback(script);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Runs the coroutine on this manager, so the result arrives only through
        /// loadFinishCallback.
        /// </summary>
        public void LoadUIFromBundle<T>(string bundle,string prefabName, Action<T> loadFinishCallback = null, bool push = false) where T : UIBase
        {
            StartCoroutine(CoLoadUIFromBundle(bundle,prefabName, loadFinishCallback, push));
        }

        /// <summary>
        /// Returns the component only on a cache hit. On a miss it returns null, and the new
        /// component is delivered only through loadFinishCallback; a missing Resources prefab
        /// closes the loading indicator and never calls the callback.
        /// </summary>
        public T LoadUI<T>(string prefabName, Action<T> loadFinishCallback = null, bool push = false) where T : UIBase
        {
            T instance = TryLoadUIFromCache<T>(prefabName);
            if (instance)
            {
                switch (instance.GetUIType)
                {
                    // A normal UI first hides (push) or destroys (no push) what is stacked, then
                    // goes on top. A top UI never enters the stack. Any other type stays where
                    // CreateUIFromPrefab placed it.
                    case UIType.NORMAl:
                        PopUI(push);
                        uiStack.Push(instance.gameObject);
                        break;
                    case UIType.TOP:
                        AddTopUI(instance.transform);
                        break;
                    default:
                        break;
                }

                TryAddToSequence(instance);

                if (loadFinishCallback != null)
                    loadFinishCallback(instance);

                return instance;
            }
            lastLoadingUIName = prefabName;
            LoadingUIManager.showLoading(string.Empty);
            // LoadingUI calls back before returning, so here the name check only fails if another
            // load starts during this call.
            LoadingUI(prefabName, delegate (GameObject go)
            {
                LoadingUIManager.closeLoading(true);

                if (go && lastLoadingUIName == prefabName)
                {
                    var p = CreateUIFromPrefab(go);

                    if (p)
                    {
                        var script = p.AddComponent<T>();

                        switch (script.GetUIType)
                        {
                            case UIType.NORMAl:
                                PopUI(push);
                                uiStack.Push(p);
                                break;
                            case UIType.TOP:
                                AddTopUI(script.transform);
                                break;
                            default:
                                break;
                        }

                        TryAddToSequence(script);

                        if (loadFinishCallback != null)
                            loadFinishCallback(script);
                    }
                }
            });
            return instance;
        }



        /// <summary>
        /// Ignores components that are not ISequenceUI. If A is already queued when B arrives, B is
        /// hidden; when A raises Closed, ShowNextSequenceUI dequeues A and calls B.ShowSequenceUI.
        /// </summary>
        private void TryAddToSequence<T>(T script) where T : UIBase
        {
            var sequenceUI = script as ISequenceUI;
            if (sequenceUI != null)
            {
                if (sequenceUiQueue.Count > 0)
                {
                    script.gameObject.SetActive(false);
                }

                sequenceUI.Closed += ShowNextSequenceUI;
                sequenceUiQueue.Enqueue(sequenceUI);
            }
        }

        /// <summary>
        /// Removes the head whichever UI raised Closed, so the order holds only if the visible head
        /// is the one that closes; Dequeue on an empty queue throws.
        /// </summary>
        void ShowNextSequenceUI()
        {
            sequenceUiQueue.Dequeue();
            if (sequenceUiQueue.Count > 0)
            {
                sequenceUiQueue.Peek().ShowSequenceUI();
            }
        }


        /// <summary>
        /// push true only hides the current top UI, so PopUI() can bring it back; the returned
        /// component is discarded.
        /// </summary>
        public void PushUI<T>(string prefabName, Action<T> loadFinishCallback) where T : UIBase
        {
            LoadUI(prefabName, loadFinishCallback, true);
        }

        /// <summary>
        /// Never removes the last entry: with one UI stacked, nothing happens.
        /// </summary>
        public void PopUI()
        {
            if (uiStack.Count > 1)
            {
                PopAndDestroyUI();
                uiStack.Peek().SetActive(true);
            }
        }

        /// <summary>
        /// Looks only at direct children of the top stacked UI. GetComponent ignores whether a
        /// child is active, so a hidden child is found and reactivated instead of being loaded
        /// again.
        /// </summary>
        public void ShowChildUI<T>(string prefabName, Action<T> loadFinishCallback = null) where T : MonoBehaviour
        {
            T instance = GetChildUI<T>();
            if (instance != null)
            {
                instance.gameObject.SetActive(true);
                if (loadFinishCallback != null)
                {
                    loadFinishCallback(instance);
                }
            }
            else
            {
                LoadChildUI(prefabName, loadFinishCallback);
            }
        }

        /// <summary>
        /// Unlike the other bundle load, there is no one-frame delay and no lastLoadingUIName
        /// check. The instance is re-parented under the top stacked UI, or under the manager when
        /// the stack is empty, and is neither stacked nor queued.
        /// </summary>
        public void ShowChildUIFormBundle<T>(string bundle, string prefabName, Action<T> loadFinishCallback = null) where T : MonoBehaviour
        {
            LoadingUIManager.showLoading(string.Empty);
            var resMgr = LuaHelper.GetResManager();
            resMgr.LoadPrefab(bundle, prefabName, delegate (UnityEngine.Object[] objs)
            {
                LoadingUIManager.closeLoading(true);
                if (objs.Length > 0)
                {
                    var go = objs[0] as GameObject;
                    if (go)
                    {
                        var instance = CreateUIFromPrefab(go);

                        if (instance)
                        {
                            GameObject target = GetTopUIObj() ?? gameObject;
                            instance.transform.SetParent(target.transform, false);

                            T script = instance.AddComponent<T>();
                            if (loadFinishCallback != null)
                            {
                                loadFinishCallback(script);
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Child UIs are parented to the top stacked UI, or to the manager itself when the stack is
        /// empty (not to the root canvas, as AttachChildUI does). They never enter the stack or the
        /// sequence queue.
        /// </summary>
        public void LoadChildUI<T>(string prefabName, Action<T> loadFinishCallback) where T : MonoBehaviour
        {
            T instance = TryLoadUIFromCache<T>(prefabName);
            if (instance)
            {
                GameObject target = GetTopUIObj() ?? gameObject;
                instance.transform.SetParent(target.transform, false);

                if (loadFinishCallback != null)
                {
                    loadFinishCallback(instance);
                }

                return;
            }
            LoadingUIManager.showLoading(string.Empty);
            LoadingUI(prefabName, delegate (GameObject go)
            {
                 LoadingUIManager.closeLoading(true);
                if (go)
                {
                    var p = CreateUIFromPrefab(go);

                    if (p)
                    {
                        GameObject target = GetTopUIObj() ?? gameObject;
                        p.transform.SetParent(target.transform, false);

                        T script = p.AddComponent<T>();
                        if (loadFinishCallback != null)
                        {
                            loadFinishCallback(script);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// A UI with its own Canvas stays under the manager, renders through the top canvas's
        /// camera and gets sorting order 100 + 1 = 101, above the top canvas; any other UI becomes
        /// a child of the top canvas.
        /// </summary>
        private void AddTopUI(Transform ui)
        {
            Canvas canvas = ui.GetComponent<Canvas>();
            if (canvas != null)
            {
                ui.SetParent(transform, false);
                canvas.worldCamera = topCanvas.worldCamera;
                canvas.sortingOrder = topCanvas.sortingOrder + 1;
            }
            else
            {
                ui.SetParent(topCanvas.transform, false);
            }
        }

        /// <summary>
        /// Unlike the loaders, keeps the "(Clone)" name and adds no component.
        /// </summary>
        public GameObject AddTopChild(GameObject prefab)
        {
            GameObject instance = GameObject.Instantiate(prefab);
            instance.transform.SetParent(topCanvas.transform, false);
            return instance;
        }


        /// <summary>
        /// Synchronous: onLoaded runs before this returns and gets null when "GUI/" + name does not
        /// exist.
        /// </summary>
        public void LoadingUI(string name, Action<GameObject> onLoaded)
        {
            GameObject go = null;
            
            go = Resources.Load<GameObject>(PrefabPrefix + name);
            if (onLoaded != null)
                onLoaded(go);
        }

        /// <summary>
        /// Polls every frame until name leaves loadingSet and then until it appears in the cache;
        /// if it is never cached, the coroutine keeps waiting.
        /// </summary>
        IEnumerator WaitingUILoaded(string name, Action<GameObject> loadedCallback)
        {
            while (loadingSet.Contains(name))
            {
                yield return null;
            }

            while (!uiPrefabCache.ContainsKey(name))
            {
                yield return null;
            }
            if (loadedCallback != null)
                loadedCallback(uiPrefabCache[name]);
        }

        /// <summary>
        /// Although it is a coroutine, the asset is loaded synchronously. It is cached under the
        /// asset's own name, which is the key that TryLoadUIFromCache and WaitingUILoaded use. Its
        /// fonts are replaced on the cached prefab before the bundle is released.
        /// </summary>
        IEnumerator LoadUIAsync(AssetBundleMeta bundle, string name, Action<GameObject> loadedCallback)
        {
            GameObject assetRequest = bundle.Bundle.LoadAsset<GameObject>(name);

            GameObject go = assetRequest;
            uiPrefabCache[go.name] = go;

            ReplaceFont(go);

            bundle.Release();
            if (loadedCallback != null)
                loadedCallback(go);

            yield return null;
        }

        /// <summary>
        /// GetComponentInChildren also checks the top object itself, and by default skips inactive
        /// objects.
        /// </summary>
        public T GetTopUI<T>() where T : MonoBehaviour
        {
            if (uiStack.Count > 0 && uiStack.Peek())
            {
                return uiStack.Peek().GetComponentInChildren<T>();
            }
            return null;
        }


        public T GetChildUI<T>() where T : MonoBehaviour
        {
            if (uiStack.Count > 0)
            {
                var ui = uiStack.Peek();
                if (ui)
                {
                    Transform t = ui.transform;
                    for (int i = 0; i < t.childCount; i++)
                    {
                        Transform child = t.GetChild(i);
                        T component = child.GetComponent<T>();
                        if (component)
                        {
                            return component;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Returns a real null rather than a destroyed Unity object, so callers can use ?? (which
        /// bypasses Unity's overloaded null check).
        /// </summary>
        public GameObject GetTopUIObj()
        {
            if (uiStack.Count > 0 && uiStack.Peek())
            {
                return uiStack.Peek().gameObject;
            }
            return null;
        }

        /// <summary>
        /// TimerManager advances only through this Update, so timers run only once the manager
        /// exists.
        /// </summary>
        void Update()
        {
            TimerManager.Instance.Update(Time.deltaTime);
        }

        GameObject _clickEffect;
        /// <summary>
        /// Instantiated once from EngineSetting.CLICK_EFFECT, and again if that instance has been
        /// destroyed.
        /// </summary>
        GameObject clickEffect
        {
            get
            {
                if (_clickEffect == null)
                {
                    _clickEffect = Instantiate(Resources.Load<GameObject>(EngineSetting.CLICK_EFFECT));
                }
                return _clickEffect;
            }
        }
        /// <summary>
        /// -1 means that no finger currently drives the click effect.
        /// </summary>
        int firstFingerId = -1;
        public bool EnableClickEffect = true;

        /// <summary>
        /// Only a finger that begins while none is tracked, and while EnableClickEffect is set,
        /// drives the effect. The effect is placed one unit beyond the UI camera's near plane,
        /// follows that finger's moves, and on end or cancel stops the two named child systems but
        /// not the root ParticleSystem.
        /// </summary>
        void HandleClickEffect()
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                var touch = Input.GetTouch(i);
                if (touch.phase == TouchPhase.Began)
                {
                    if (firstFingerId == -1)
                    {
                        if (EnableClickEffect)
                        {
                            firstFingerId = touch.fingerId;
                            clickEffect.SetActive(true);
                            var pos = GetComponent<Camera>().ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, GetComponent<Camera>().nearClipPlane + 1f));
                            clickEffect.transform.position = pos;
                            clickEffect.GetComponent<ParticleSystem>().Play();
                            clickEffect.transform.Find("pengchu_xingguang").GetComponent<ParticleSystem>().Play();
                            clickEffect.transform.Find("pengchu_hua").GetComponent<ParticleSystem>().Play();
                        }
                    }
                }
                if(touch.phase == TouchPhase.Moved)
                {
                    if (firstFingerId == touch.fingerId)
                    {
                        var pos = GetComponent<Camera>().ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, GetComponent<Camera>().nearClipPlane + 1f));
                        clickEffect.transform.position = pos;
                    }
                }
                if (touch.phase == TouchPhase.Canceled || touch.phase == TouchPhase.Ended)
                {
                    if (firstFingerId == touch.fingerId)
                    {
                            firstFingerId = -1;
                            clickEffect.transform.Find("pengchu_xingguang").GetComponent<ParticleSystem>().Stop();
                            clickEffect.transform.Find("pengchu_hua").GetComponent<ParticleSystem>().Stop();
                    }
                }
            }
        }
        /// <summary>
        /// Names counted as still loading; WaitingUILoaded waits until a name is removed.
        /// </summary>
        public HashSet<string> loadingSet = new HashSet<string>();

        #region  字体
        Font _msyh;
        /// <summary>
        /// Loaded from EngineSetting.DEFAULT_FONT on first use, and retried on later calls if that
        /// load returned nothing.
        /// </summary>
        Font MSYH
        {
            get
            {
                if (_msyh == null)
                {
                    _msyh = Resources.Load<Font>(EngineSetting.DEFAULT_FONT);
                }
                return _msyh;
            }
        }

        public Font DefaultFont
        {
            get
            {
                return MSYH;
            }
        }

        /// <summary>
        /// Reused by ReplaceFont so that collecting Text components does not allocate a new list
        /// each time.
        /// </summary>
        List<Text> Texts = new List<Text>();

        /// <summary>
        /// Does nothing if the default font fails to load; passing true also reaches Text
        /// components on inactive objects.
        /// </summary>
        void ReplaceFont(GameObject instance)
        {
            Font font = DefaultFont;
            if (font == null)
                return;
            Texts.Clear();
            instance.GetComponentsInChildren<Text>(true, Texts);
            for (int i = 0; i < Texts.Count; i++)
            {
                Texts[i].font = font;
            }
        }

        #endregion

        /// <summary>
        /// Name of the most recently requested normal UI; loads whose name no longer matches are
        /// dropped.
        /// </summary>
        private string lastLoadingUIName;
        private GameObject photoReciver;

        public void ShowBackgroundMask(bool isShow)
        {
            backgroundMask.SetActive(isShow);
        }

        /// <summary>
        /// Reports the mask's own active flag, not whether it is visible in the hierarchy.
        /// </summary>
        public bool IsBackgroundMaskActive
        {
            get
            {
                return backgroundMask.activeSelf;
            }
        }
    }
}
