/*
 * Builds DOTween getter and setter delegates, and a Unity camera callback delegate, whose calls
 * are routed to Lua functions, and checks or pushes those delegate types on a Lua stack. Each
 * public factory method takes a LuaFunction, an optional LuaTable and a flag. It returns a
 * do-nothing delegate when the function is null. Otherwise it wraps the function in a matching
 * *_Event object and binds the delegate to that object's Call or CallWithSelf method. Each private
 * Check method asks tolua's TypeChecker whether a stack value fits one delegate type, and each
 * Push method hands a delegate to ToLua.Push. Nothing in these methods reads or writes shared
 * fields, so each call stands alone.
 */
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory {
    /// <summary>
    /// Returns TypeChecker's verdict for the value at stack index pos against
    /// DOGetter&lt;string&gt; as it is, without converting or reading that value here.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_string(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }
    /// <summary>
    /// The cast to System.Delegate makes overload resolution pick the ToLua.Push overload for plain
    /// delegates, so the typed getter goes onto state L as a general delegate object.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_string(System.IntPtr L, DG.Tweening.Core.DOGetter<string> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Has three outcomes. A null func gives a setter that drops its argument. With flag false the
    /// wrapper holds func alone and the delegate calls its Call method. With flag true the wrapper
    /// also holds self and the delegate calls CallWithSelf. self is ignored whenever flag is false.
    /// </summary>
    public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag) {
        // A null func is not rejected. The caller still gets a usable DOSetter<string>, so a tween
        // writing through it runs without error and changes nothing.
        if (func == null) {
            DG.Tweening.Core.DOSetter<string> fn = delegate(string param0) {
            };
            return fn;
        }
        if (flag == false) {
            // Every call builds a new wrapper, so two calls with the same func return two
            // different delegate objects.
            DG_Tweening_Core_DOSetter_string_Event fn = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<string> cb = new DG.Tweening.Core.DOSetter<string>(fn.Call);
            // The wrapper must exist before the delegate, because the delegate is built from the
            // wrapper's instance method. Only then can the MethodInfo of that bound method be read
            // back from cb and stored in fn.method.
            fn.method = cb.Method;
            return cb;
        }
        // Only this branch passes self to the wrapper's constructor. Binding to CallWithSelf
        // instead of Call is what separates it from the flag false branch.
        DG_Tweening_Core_DOSetter_string_Event fn_with_self = new DG_Tweening_Core_DOSetter_string_Event(func, self);
        DG.Tweening.Core.DOSetter<string> cb_with_self = new DG.Tweening.Core.DOSetter<string>(fn_with_self.CallWithSelf);
        // Same ordering as the flag false branch: create the wrapper, then the delegate, then
        // store the delegate's MethodInfo back on the wrapper.
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Answers whether the Lua value at pos can be treated as DOSetter&lt;string&gt;, returning
    /// TypeChecker's answer as it is.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_string(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }
    /// <summary>
    /// Casting to System.Delegate selects the general delegate overload of ToLua.Push for this
    /// setter.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_string(System.IntPtr L, DG.Tweening.Core.DOSetter<string> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Same three-way pattern, for getters of Vector2. With a null func the getter returns
    /// default(Vector2), which is (0, 0), so a tween reading its start value from it starts at the
    /// origin.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> fn = delegate {
                return default(UnityEngine.Vector2);
            };
            return fn;
        }
        if (flag == false) {
            // The flag false wrapper takes only func. The getter's return value comes from
            // whatever the wrapper's Call produces.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> cb = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // With flag true the table self goes to the wrapper as well, and the getter is bound to
        // CallWithSelf.
        DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event fn_with_self = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
        DG.Tweening.Core.DOGetter<UnityEngine.Vector2> cb_with_self = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the stack value at pos against DOGetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
    }
    /// <summary>
    /// Pushes the Vector2 getter through the general delegate overload of ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// A null func gives a setter that ignores the Vector2 it receives. Otherwise flag picks Call
    /// (false) or CallWithSelf (true) on a new wrapper.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> fn = delegate(UnityEngine.Vector2 param0) {
            };
            return fn;
        }
        if (flag == false) {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> cb = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(fn.Call);
            // Records the MethodInfo of the wrapper's Call, taken from the delegate just built, on
            // the wrapper.
            fn.method = cb.Method;
            return cb;
        }
        DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event fn_with_self = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
        DG.Tweening.Core.DOSetter<UnityEngine.Vector2> cb_with_self = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOSetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Getter factory for Vector3. With a null func it returns default(Vector3), that is (0, 0, 0),
    /// on every call.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> fn = delegate {
                return default(UnityEngine.Vector3);
            };
            return fn;
        }
        // flag false: wrap func without a table and bind the getter to Call.
        if (flag == false) {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> cb = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // flag true: wrap func together with self and bind to CallWithSelf. self is handed over as
        // given.
        DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event fn_with_self = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
        DG.Tweening.Core.DOGetter<UnityEngine.Vector3> cb_with_self = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOGetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Setter factory for Vector3. With a null func, any value a tween writes is dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> fn = delegate(UnityEngine.Vector3 param0) {
            };
            return fn;
        }
        if (flag == false) {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> cb = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // The flag true branch for the Vector3 setter, bound to CallWithSelf.
        DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event fn_with_self = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
        DG.Tweening.Core.DOSetter<UnityEngine.Vector3> cb_with_self = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOSetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Getter factory for Vector4. With a null func it yields default(Vector4), which is (0, 0, 0,
    /// 0).
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> fn = delegate {
                return default(UnityEngine.Vector4);
            };
            return fn;
        }
        if (flag == false) {
            // Wrapper without self. The returned getter's Method is the wrapper's Call.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> cb = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event fn_with_self = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
        DG.Tweening.Core.DOGetter<UnityEngine.Vector4> cb_with_self = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOGetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Setter factory for Vector4, following the same null, flag false and flag true branches as
    /// the other setters.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> fn = delegate(UnityEngine.Vector4 param0) {
            };
            return fn;
        }
        if (flag == false) {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> cb = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // With self captured, the setter is bound to CallWithSelf.
        DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event fn_with_self = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
        DG.Tweening.Core.DOSetter<UnityEngine.Vector4> cb_with_self = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOSetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// With a null func the Quaternion getter returns default(Quaternion), whose four fields are
    /// all 0. That is not Quaternion.identity, which is (0, 0, 0, 1), so a rotation tween reading
    /// from it starts from a zero quaternion.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> fn = delegate {
                return default(UnityEngine.Quaternion);
            };
            return fn;
        }
        if (flag == false) {
            // flag false wraps func alone and binds the getter to Call.
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> cb = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event fn_with_self = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
        DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> cb_with_self = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(fn_with_self.CallWithSelf);
        // Stores the MethodInfo of CallWithSelf from the new delegate on the wrapper.
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOGetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Setter factory for Quaternion. A null func gives a setter that discards each rotation it
    /// receives.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> fn = delegate(UnityEngine.Quaternion param0) {
            };
            return fn;
        }
        if (flag == false) {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> cb = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // The flag true branch keeps self alongside func in the wrapper.
        DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event fn_with_self = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
        DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> cb_with_self = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOSetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// With a null func the Color getter returns default(Color), which is (0, 0, 0, 0): black with
    /// zero alpha, so a color tween reading from it starts fully transparent.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOGetter<UnityEngine.Color> fn = delegate {
                return default(UnityEngine.Color);
            };
            return fn;
        }
        if (flag == false) {
            // flag false: the wrapper gets only func, and the getter calls its Call.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> cb = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // flag true: the wrapper gets func and self, and the getter calls its CallWithSelf.
        DG_Tweening_Core_DOGetter_UnityEngine_Color_Event fn_with_self = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
        DG.Tweening.Core.DOGetter<UnityEngine.Color> cb_with_self = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOGetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Setter factory for Color. A null func makes every write a no-op.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOSetter<UnityEngine.Color> fn = delegate(UnityEngine.Color param0) {
            };
            return fn;
        }
        if (flag == false) {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> cb = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // The self-carrying branch, bound to CallWithSelf.
        DG_Tweening_Core_DOSetter_UnityEngine_Color_Event fn_with_self = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
        DG.Tweening.Core.DOSetter<UnityEngine.Color> cb_with_self = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOSetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// With a null func the Rect getter returns default(Rect): x, y, width and height all 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> fn = delegate {
                return default(UnityEngine.Rect);
            };
            return fn;
        }
        if (flag == false) {
            // Wrapper without self. The getter is bound to its Call.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> cb = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // Wrapper with self. The getter is bound to CallWithSelf.
        DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event fn_with_self = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
        DG.Tweening.Core.DOGetter<UnityEngine.Rect> cb_with_self = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOGetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Setter factory for Rect, with the same three branches as the other setters.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> fn = delegate(UnityEngine.Rect param0) {
            };
            return fn;
        }
        if (flag == false) {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> cb = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // flag true passes self into the wrapper and binds to CallWithSelf.
        DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event fn_with_self = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
        DG.Tweening.Core.DOSetter<UnityEngine.Rect> cb_with_self = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOSetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// RectOffset is a reference type, so with a null func this getter returns null rather than a
    /// zeroed offset. Code reading through the getter must allow for null.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> fn = delegate {
                return null;
            };
            return fn;
        }
        if (flag == false) {
            // flag false wraps func alone. The getter's result is whatever the wrapper's Call
            // returns.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> cb = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // flag true also captures self, binding to CallWithSelf.
        DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event fn_with_self = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
        DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> cb_with_self = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOGetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Setter factory for RectOffset. The null func setter ignores its argument, including a null
    /// argument.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> fn = delegate(UnityEngine.RectOffset param0) {
            };
            return fn;
        }
        if (flag == false) {
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> cb = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // With self, the setter is bound to CallWithSelf on a new wrapper.
        DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event fn_with_self = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
        DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> cb_with_self = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against DOSetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o) {
        ToLua.Push(L, (System.Delegate)o);
    }
    /// <summary>
    /// Same pattern for Unity's Camera.CameraCallback, whose single argument is a Camera. A null
    /// func gives a callback that does nothing with the camera it receives. flag picks Call or
    /// CallWithSelf on a new wrapper.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Camera.CameraCallback fn = delegate(UnityEngine.Camera param0) {
            };
            return fn;
        }
        if (flag == false) {
            // flag false: the wrapper holds func only, and the callback is bound to Call.
            UnityEngine_Camera_CameraCallback_Event fn = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback cb = new UnityEngine.Camera.CameraCallback(fn.Call);
            fn.method = cb.Method;
            return cb;
        }
        // flag true: the wrapper holds func and self, and the callback is bound to CallWithSelf.
        // Its MethodInfo is then stored on the wrapper, as in the other factories.
        UnityEngine_Camera_CameraCallback_Event fn_with_self = new UnityEngine_Camera_CameraCallback_Event(func, self);
        UnityEngine.Camera.CameraCallback cb_with_self = new UnityEngine.Camera.CameraCallback(fn_with_self.CallWithSelf);
        fn_with_self.method = cb_with_self.Method;
        return cb_with_self;
    }
    /// <summary>
    /// Checks the value at pos against Camera.CameraCallback, returning TypeChecker's result as it
    /// is.
    /// </summary>
    private bool Check_UnityEngine_Camera_CameraCallback(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }
}
