/// <summary>
/// Exposes C# types and delegate constructors to a Lua state in one pass. Bind walks a nested tree
/// of Lua modules and asks wrapper classes to register themselves into whichever module is open at
/// that moment. It also registers the static factory functions below under delegate type names.
/// Every factory has the same shape: Lua calls it with a function and, optionally, a table, and it
/// pushes back a C# delegate built by DelegateTraits from those arguments, or reports any exception
/// to Lua. Five engine types are not registered up front but queued as pre-loads, whose opener
/// functions register the type into UnityEngine later. Every BeginModule in Bind is matched by an
/// EndModule in strict nesting order.
/// </summary>
public static class LuaBinder
{
    /// <summary>
    /// Registers all bindings on L and logs how long that took. The order of calls mirrors the Lua
    /// table tree. Moving a Register call across a BeginModule or EndModule moves where Lua finds
    /// that type, and an unbalanced pair would shift every later registration into the wrong
    /// module.
    /// </summary>
    public static void Bind(LuaInterface.LuaState L)
    {
        // Seconds since startup, read before any registration so the log at the end reports the
        // whole bind. For example, a start at 3.100 and an end at 3.142 is logged as roughly
        // 0.042.
        float t = UnityEngine.Time.realtimeSinceStartup;

        // Opens the root module; null here stands for the global table. The matching EndModule is
        // the last module call before the pre-load section, so every wrapper and factory between
        // them hangs under the globals or under a module opened inside.
        L.BeginModule(null);
        // Register calls made while only the root module is open put their types straight into the
        // global table, so Lua reaches these types without any namespace prefix.
        GameMgrWrap.Register(L);
        ResourceMgrWrap.Register(L);
        AudioMgrWrap.Register(L);
        LoadSceneMgrWrap.Register(L);
        ActionMgrWrap.Register(L);
        ResumeDownHandlerWrap.Register(L);
        BuglyMgrWrap.Register(L);
        SocketHelperWrap.Register(L);
        CTcpArgsWrap.Register(L);
        CNetResWrap.Register(L);
        CodecWrap.Register(L);
        MultiDownMgrWrap.Register(L);
        MultiDownObjWrap.Register(L);
        CsFeatureWrap.Register(L);
        PlatformAndroidWrap.Register(L);
        PlatformIosWrap.Register(L);
        PlatformPcWrap.Register(L);
        GcMgrWrap.Register(L);
        InputMgrWrap.Register(L);
        ContinuousGestureEventPhaseWrap.Register(L);
        LogUtilWrap.Register(L);
        UtilsWrap.Register(L);
        ZipHelperWrap.Register(L);
        ConstWrap.Register(L);
        UIEventListenerWrap.Register(L);
        LuaHelperWrap.Register(L);
        LuaEventAdapterWrap.Register(L);
        MoveToActionWrap.Register(L);
        SearchToActionWrap.Register(L);
        SearchToActionExtWrap.Register(L);
        NavLineWrap.Register(L);
        UIFollowTargetWrap.Register(L);
        BuildInfoWrap.Register(L);
        RotHelperWrap.Register(L);
        AnimTabButtonWrap.Register(L);
        CirculativeTextWrap.Register(L);
        RollTextWrap.Register(L);
        RollNumberWrap.Register(L);
        SliderButtonWrap.Register(L);
        TabButtonWrap.Register(L);
        TabGroupWrap.Register(L);
        VirtualListWrap.Register(L);
        VirtualListItemWrap.Register(L);
        SelectListWrap.Register(L);
        SelectListItemWrap.Register(L);
        CircleImageWrap.Register(L);
        LocaleTextWrap.Register(L);
        HindiCorrectorWrap.Register(L);
        ArabicCorrectorWrap.Register(L);
        ImageCropperWrap.Register(L);
        CropperHelperWrap.Register(L);
        DebugLogRecvWrap.Register(L);
        UIAnimationWrap.Register(L);
        AnimBaseWrap.Register(L);
        AnimCameraWrap.Register(L);
        AnimColorWrap.Register(L);
        AnimFadeWrap.Register(L);
        AnimShakeWrap.Register(L);
        AnimTextWrap.Register(L);
        AnimTransformWrap.Register(L);
        AnimRectTransformWrap.Register(L);
        AnimValueWrap.Register(L);
        AnimValueColorWrap.Register(L);
        AnimValueFloatWrap.Register(L);
        AnimValueVector2Wrap.Register(L);
        AnimValueVector3Wrap.Register(L);
        AnimValueVector4Wrap.Register(L);
        AnimForUIFollowWrap.Register(L);
        AnimMaterialWrap.Register(L);
        AnimSequenceWrap.Register(L);
        MyInputFieldWrap.Register(L);
        LuaInterface_DebuggerWrap.Register(L);
        SpineEventListenerWrap.Register(L);
        LuaProfilerWrap.Register(L);
        PlatformBaseWrap.Register(L);
        InputRootWrap.Register(L);
        MyMonoTrackerWrap.Register(L);
        BaseActionWrap.Register(L);
        ObjectBaseWrap.Register(L);
        MyObjectTrackerWrap.Register(L);
        BaseImageWrap.Register(L);
        // DlgLevelChange is a delegate type rather than a class, so it gets no wrapper. Instead
        // the factory function below is bound to its name in the global module, and Lua calls that
        // name to build a delegate.
        L.RegFunction("DlgLevelChange", DlgLevelChange);
        // System opens here and stays open until the third EndModule after the Collections block.
        // DateTime, Uri, the IO module, the System delegate factories and the Collections.Generic
        // list wrapper all sit under System.
        L.BeginModule("System");
        System_ExceptionWrap.Register(L);
        // IO is a child of System, giving Lua the path System.IO for the File, Path and Directory
        // wrappers. The EndModule right after Directory returns to System.
        L.BeginModule("IO");
        System_IO_FileWrap.Register(L);
        System_IO_PathWrap.Register(L);
        System_IO_DirectoryWrap.Register(L);
        L.EndModule();
        // Back in System after the IO block closed, so DateTime and Uri sit directly under System,
        // beside IO rather than inside it.
        System_DateTimeWrap.Register(L);
        System_UriWrap.Register(L);
        // This run of RegFunction calls binds factories to names in the System module. Generic
        // delegate types become flat names joined by underscores, so Lua builds a
        // System.Action<int> by calling System.Action_int(f).
        L.RegFunction("Action", System_Action);
        L.RegFunction("Predicate_int", System_Predicate_int);
        L.RegFunction("Action_int", System_Action_int);
        L.RegFunction("Comparison_int", System_Comparison_int);
        L.RegFunction("Func_int_int", System_Func_int_int);
        L.RegFunction("Action_UnityEngine_GameObject", System_Action_UnityEngine_GameObject);
        L.RegFunction("Action_string_UnityEngine_Object", System_Action_string_UnityEngine_Object);
        L.RegFunction("Action_string_string", System_Action_string_string);
        L.RegFunction("Action_float", System_Action_float);
        // A Lua key is a plain string, so all four type arguments of this Func are spelled into
        // the name. The last of them, bool, is the delegate's result.
        L.RegFunction("Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool", System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool);
        L.RegFunction("Predicate_string", System_Predicate_string);
        L.RegFunction("Action_string", System_Action_string);
        L.RegFunction("Comparison_string", System_Comparison_string);
        L.RegFunction("Action_bool", System_Action_bool);
        L.RegFunction("Func_bool", System_Func_bool);
        L.RegFunction("Action_UnityEngine_AsyncOperation", System_Action_UnityEngine_AsyncOperation);
        // Two nested modules put the List<string> wrapper at System.Collections.Generic. The three
        // EndModule calls that follow close Generic, Collections and then System, in that order.
        L.BeginModule("Collections");
        L.BeginModule("Generic");
        System_Collections_Generic_List_stringWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // RollNumber was registered as a type in the global module above. This module of the same
        // name holds the wrapper for its EAppType enum, reached under RollNumber.
        L.BeginModule("RollNumber");
        RollNumber_EAppTypeWrap.Register(L);
        L.EndModule();
        // The ImageCropper module mixes the Settings wrapper with two factories for the delegate
        // types CropResult and ImageResizePolicy, which DelegateTraits names as members of
        // ImageCropper.
        L.BeginModule("ImageCropper");
        ImageCropper_SettingsWrap.Register(L);
        L.RegFunction("CropResult", ImageCropper_CropResult);
        L.RegFunction("ImageResizePolicy", ImageCropper_ImageResizePolicy);
        L.EndModule();
        L.BeginModule("ProtobufDataConfig");
        ProtobufDataConfig_ProtobufDataConfigMgrWrap.Register(L);
        L.EndModule();
        // UnityEngine stays open until the EndModule after the RectTransform block. Every engine
        // wrapper and sub-module up to there, including Networking, EventSystems and UI, is
        // reached under UnityEngine.
        L.BeginModule("UnityEngine");
        // Engine types are registered eagerly from here on. MeshRenderer, Animation,
        // AnimationClip, AnimationState and RenderTexture are absent from this list; they go in
        // only through the pre-load openers at the end of the class.
        UnityEngine_AnimationCurveWrap.Register(L);
        UnityEngine_KeyframeWrap.Register(L);
        UnityEngine_CanvasGroupWrap.Register(L);
        UnityEngine_ComponentWrap.Register(L);
        UnityEngine_TransformWrap.Register(L);
        UnityEngine_MaterialWrap.Register(L);
        UnityEngine_CameraWrap.Register(L);
        UnityEngine_AudioSourceWrap.Register(L);
        UnityEngine_BehaviourWrap.Register(L);
        UnityEngine_MonoBehaviourWrap.Register(L);
        UnityEngine_GameObjectWrap.Register(L);
        UnityEngine_TrackedReferenceWrap.Register(L);
        UnityEngine_ApplicationWrap.Register(L);
        UnityEngine_ColliderWrap.Register(L);
        UnityEngine_TimeWrap.Register(L);
        UnityEngine_TextureWrap.Register(L);
        UnityEngine_Texture2DWrap.Register(L);
        UnityEngine_ShaderWrap.Register(L);
        UnityEngine_RendererWrap.Register(L);
        UnityEngine_WWWWrap.Register(L);
        UnityEngine_TextureFormatWrap.Register(L);
        UnityEngine_ScreenWrap.Register(L);
        UnityEngine_ScreenOrientationWrap.Register(L);
        UnityEngine_CameraClearFlagsWrap.Register(L);
        UnityEngine_AudioClipWrap.Register(L);
        UnityEngine_AssetBundleWrap.Register(L);
        UnityEngine_ParticleSystemWrap.Register(L);
        UnityEngine_AsyncOperationWrap.Register(L);
        UnityEngine_SleepTimeoutWrap.Register(L);
        UnityEngine_AnimatorStateInfoWrap.Register(L);
        UnityEngine_AudioListenerWrap.Register(L);
        UnityEngine_RuntimePlatformWrap.Register(L);
        UnityEngine_SpriteWrap.Register(L);
        UnityEngine_CanvasWrap.Register(L);
        UnityEngine_RectWrap.Register(L);
        UnityEngine_RectOffsetWrap.Register(L);
        UnityEngine_RectTransformWrap.Register(L);
        UnityEngine_RectTransformUtilityWrap.Register(L);
        UnityEngine_RuntimeAnimatorControllerWrap.Register(L);
        UnityEngine_AnimatorWrap.Register(L);
        UnityEngine_InputWrap.Register(L);
        UnityEngine_KeyCodeWrap.Register(L);
        UnityEngine_SpaceWrap.Register(L);
        UnityEngine_AnimationBlendModeWrap.Register(L);
        UnityEngine_QueueModeWrap.Register(L);
        UnityEngine_PlayModeWrap.Register(L);
        UnityEngine_WrapModeWrap.Register(L);
        UnityEngine_RenderSettingsWrap.Register(L);
        UnityEngine_ResourcesWrap.Register(L);
        UnityEngine_TextAnchorWrap.Register(L);
        UnityEngine_ScriptableObjectWrap.Register(L);
        UnityEngine_AudioBehaviourWrap.Register(L);
        // Networking, EventSystems and UI are each closed before the next one opens. They are
        // siblings under UnityEngine rather than nested in one another.
        L.BeginModule("Networking");
        UnityEngine_Networking_UnityWebRequestWrap.Register(L);
        L.EndModule();
        L.BeginModule("EventSystems");
        UnityEngine_EventSystems_RaycastResultWrap.Register(L);
        UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
        UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
        UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
        UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
        UnityEngine_EventSystems_AbstractEventDataWrap.Register(L);
        L.EndModule();
        // UI stays open while InputField opens below, so InputField's ContentType enum and its
        // OnValidateInput factory live at UnityEngine.UI.InputField.
        L.BeginModule("UI");
        UnityEngine_UI_RawImageWrap.Register(L);
        UnityEngine_UI_TextWrap.Register(L);
        UnityEngine_UI_ImageWrap.Register(L);
        UnityEngine_UI_ToggleWrap.Register(L);
        UnityEngine_UI_MaskWrap.Register(L);
        UnityEngine_UI_ToggleGroupWrap.Register(L);
        UnityEngine_UI_ScrollRectWrap.Register(L);
        UnityEngine_UI_SelectableWrap.Register(L);
        UnityEngine_UI_ButtonWrap.Register(L);
        UnityEngine_UI_InputFieldWrap.Register(L);
        UnityEngine_UI_GridLayoutGroupWrap.Register(L);
        UnityEngine_UI_HorizontalLayoutGroupWrap.Register(L);
        UnityEngine_UI_ContentSizeFitterWrap.Register(L);
        UnityEngine_UI_LayoutElementWrap.Register(L);
        UnityEngine_UI_SliderWrap.Register(L);
        UnityEngine_UI_OutlineWrap.Register(L);
        UnityEngine_UI_DropdownWrap.Register(L);
        UnityEngine_UI_ScrollbarWrap.Register(L);
        UnityEngine_UI_CanvasScalerWrap.Register(L);
        UnityEngine_UI_MaskableGraphicWrap.Register(L);
        UnityEngine_UI_GraphicWrap.Register(L);
        UnityEngine_UI_GraphicRaycasterWrap.Register(L);
        UnityEngine_UI_LayoutGroupWrap.Register(L);
        UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap.Register(L);
        UnityEngine_UI_ShadowWrap.Register(L);
        UnityEngine_UI_BaseMeshEffectWrap.Register(L);
        L.BeginModule("InputField");
        UnityEngine_UI_InputField_ContentTypeWrap.Register(L);
        L.RegFunction("OnValidateInput", UnityEngine_UI_InputField_OnValidateInput);
        // The first EndModule closes InputField and the second closes UI, returning to UnityEngine
        // before Events opens.
        L.EndModule();
        L.EndModule();
        // Events holds only the factory for UnityAction, a delegate type of the UnityEngine.Events
        // namespace.
        L.BeginModule("Events");
        L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
        L.EndModule();
        // Camera, Application, AudioClip, Canvas and RectTransform repeat the names of engine
        // classes wrapped above. Each of these modules holds factories for delegate types declared
        // inside that class, reached for example as UnityEngine.Camera.CameraCallback.
        L.BeginModule("Camera");
        L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
        L.EndModule();
        L.BeginModule("Application");
        L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
        L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
        L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
        L.EndModule();
        L.BeginModule("AudioClip");
        L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
        L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
        L.EndModule();
        L.BeginModule("Canvas");
        L.RegFunction("WillRenderCanvases", UnityEngine_Canvas_WillRenderCanvases);
        L.EndModule();
        L.BeginModule("RectTransform");
        L.RegFunction("ReapplyDrivenProperties", UnityEngine_RectTransform_ReapplyDrivenProperties);
        L.EndModule();
        // Closes UnityEngine. The modules opened from here until the final EndModule are siblings
        // of it under the global table.
        L.EndModule();
        // AnimFade and AnimValue were registered as global types above. These two modules hold the
        // wrappers for their nested enums.
        L.BeginModule("AnimFade");
        AnimFade_EFadeTypeWrap.Register(L);
        L.EndModule();
        L.BeginModule("AnimValue");
        AnimValue_EValTypeWrap.Register(L);
        L.EndModule();
        // DG.Tweening.Core needs three levels. The three EndModule calls after the Core wrappers
        // unwind them in reverse order, back to the global table.
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        DG_Tweening_DOTweenAnimationWrap.Register(L);
        DG_Tweening_EaseWrap.Register(L);
        DG_Tweening_TweenerWrap.Register(L);
        DG_Tweening_TweenWrap.Register(L);
        L.BeginModule("Core");
        DG_Tweening_Core_ABSAnimationComponentWrap.Register(L);
        DG_Tweening_Core_ABSSequentiableWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.BeginModule("AnimTransform");
        AnimTransform_ETransformWrap.Register(L);
        L.EndModule();
        L.BeginModule("AnimRectTransform");
        AnimRectTransform_ERectTransformWrap.Register(L);
        L.EndModule();
        L.BeginModule("AnimShake");
        AnimShake_EShakeWrap.Register(L);
        L.EndModule();
        // BestHTTP holds wrappers for the request, the response and two enums. Six delegate
        // factories follow, reached as BestHTTP.OnUploadProgressDelegate and so on.
        L.BeginModule("BestHTTP");
        BestHTTP_HTTPRequestWrap.Register(L);
        BestHTTP_HTTPResponseWrap.Register(L);
        BestHTTP_HTTPMethodsWrap.Register(L);
        BestHTTP_HTTPRequestStatesWrap.Register(L);
        L.RegFunction("OnUploadProgressDelegate", BestHTTP_OnUploadProgressDelegate);
        L.RegFunction("OnDownloadProgressDelegate", BestHTTP_OnDownloadProgressDelegate);
        L.RegFunction("OnRequestFinishedDelegate", BestHTTP_OnRequestFinishedDelegate);
        L.RegFunction("OnBeforeRedirectionDelegate", BestHTTP_OnBeforeRedirectionDelegate);
        L.RegFunction("OnBeforeHeaderSendDelegate", BestHTTP_OnBeforeHeaderSendDelegate);
        L.RegFunction("OnHeaderEnumerationDelegate", BestHTTP_OnHeaderEnumerationDelegate);
        L.EndModule();
        // The LuaInterface module here receives the injection station and inject-type wrappers.
        L.BeginModule("LuaInterface");
        LuaInterface_LuaInjectionStationWrap.Register(L);
        LuaInterface_InjectTypeWrap.Register(L);
        L.EndModule();
        // Spine has two children opened in turn, Unity and AnimationState, each closed before the
        // next. The final EndModule of the block returns to the global table.
        L.BeginModule("Spine");
        Spine_AnimationStateWrap.Register(L);
        Spine_SkeletonDataWrap.Register(L);
        Spine_TrackEntryWrap.Register(L);
        L.BeginModule("Unity");
        Spine_Unity_SkeletonGraphicWrap.Register(L);
        Spine_Unity_SkeletonDataAssetWrap.Register(L);
        // Factories for two delegate types of the Spine.Unity namespace, placed beside the
        // SkeletonGraphic and SkeletonDataAsset wrappers.
        L.RegFunction("UpdateBonesDelegate", Spine_Unity_UpdateBonesDelegate);
        L.RegFunction("MeshGeneratorDelegate", Spine_Unity_MeshGeneratorDelegate);
        L.EndModule();
        // AnimationState is opened as a sibling of Unity, not inside it. Its two factories are
        // reached as Spine.AnimationState.TrackEntryDelegate and
        // Spine.AnimationState.TrackEntryEventDelegate.
        L.BeginModule("AnimationState");
        L.RegFunction("TrackEntryDelegate", Spine_AnimationState_TrackEntryDelegate);
        L.RegFunction("TrackEntryEventDelegate", Spine_AnimationState_TrackEntryEventDelegate);
        L.EndModule();
        L.EndModule();
        // InputRoot gets twelve gesture delegate factories and no wrapper of its own here; its
        // type wrapper was registered in the global module above.
        L.BeginModule("InputRoot");
        L.RegFunction("FingerDownMethod", InputRoot_FingerDownMethod);
        L.RegFunction("FingerHoverMethod", InputRoot_FingerHoverMethod);
        L.RegFunction("FingerMoveMethod", InputRoot_FingerMoveMethod);
        L.RegFunction("FingerStationaryMethod", InputRoot_FingerStationaryMethod);
        L.RegFunction("FingerUpMethod", InputRoot_FingerUpMethod);
        L.RegFunction("FirstFingerDragMethod", InputRoot_FirstFingerDragMethod);
        L.RegFunction("TwoFingerDragMethod", InputRoot_TwoFingerDragMethod);
        L.RegFunction("LongPressMethod", InputRoot_LongPressMethod);
        L.RegFunction("TapMethod", InputRoot_TapMethod);
        L.RegFunction("SwipeMethod", InputRoot_SwipeMethod);
        L.RegFunction("PinchMethod", InputRoot_PinchMethod);
        L.RegFunction("TwistMethod", InputRoot_TwistMethod);
        L.EndModule();
        // DlgDefine holds three delegate factories and nothing else.
        L.BeginModule("DlgDefine");
        L.RegFunction("VoidDelegate", DlgDefine_VoidDelegate);
        L.RegFunction("EventCallback", DlgDefine_EventCallback);
        L.RegFunction("DragDelegate", DlgDefine_DragDelegate);
        L.EndModule();
        // Closes the root module opened by BeginModule(null). At this point every BeginModule
        // above has been matched.
        L.EndModule();

        // Each AddPreLoad pairs a Lua module name with an opener method below and the C# type it
        // covers. The wrapper is therefore registered when that name is first loaded rather than
        // during Bind.
        L.BeginPreLoad();
        L.AddPreLoad("UnityEngine.MeshRenderer", LuaOpen_UnityEngine_MeshRenderer, typeof(UnityEngine.MeshRenderer));
        L.AddPreLoad("UnityEngine.Animation", LuaOpen_UnityEngine_Animation, typeof(UnityEngine.Animation));
        L.AddPreLoad("UnityEngine.AnimationClip", LuaOpen_UnityEngine_AnimationClip, typeof(UnityEngine.AnimationClip));
        L.AddPreLoad("UnityEngine.AnimationState", LuaOpen_UnityEngine_AnimationState, typeof(UnityEngine.AnimationState));
        L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
        // Ends the pre-load section. Unlike the module calls above, it has no nesting: one Begin
        // and one End around the five entries.
        L.EndPreLoad();

        // Logs the seconds elapsed since t. The pre-load openers have not run yet, so their cost
        // is not part of this figure.
        LuaInterface.Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - t);
    }

    /// <summary>
    /// Lua-callable factory for the DlgLevelChange delegate type, bound under that name in the
    /// global module. The attribute marks the static method as a native Lua callback, which the
    /// function pointers handed to RegFunction need on ahead-of-time compiled platforms. It reads
    /// its arguments from the Lua stack, pushes one delegate and returns the count of results.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int DlgLevelChange(System.IntPtr L)
    {
        try
        {
            // Number of arguments Lua passed, used only to choose between the plain and the bound
            // delegate below.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            // Argument 1 is read as a Lua function. A wrong type here is reported back to Lua as
            // an error before count is consulted.
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // Exactly one argument means Lua called DlgLevelChange(f), so the delegate wraps f
            // alone.
            if (count == 1)
            {
                // DelegateTraits<T> builds a delegate of the exact C# type T around the Lua
                // function. A value of type T can then be stored in any field or event that
                // expects DlgLevelChange.
                System.Delegate o1 = LuaInterface.DelegateTraits<DlgLevelChange>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                // Two or more arguments: argument 2 is read as a table and passed along as self. A
                // call like DlgLevelChange(f, obj, extra) takes this branch and never reads extra.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate o1 = LuaInterface.DelegateTraits<DlgLevelChange>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            // The single value pushed in either branch, the delegate, is what Lua receives from
            // the call.
            return 1;
        }
        catch (System.Exception e)
        {
            // Any C# exception raised while checking or creating is handed to toluaL_exception,
            // which reports it to Lua. Its return value takes the place of the result count.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as System.Action. Calling System.Action(f) gives an Action that runs f, and
    /// System.Action(f, t) gives one built from f together with table t.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            // Same first-argument rule as every factory here: the Lua function comes first, the
            // optional table second.
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // The table form pairs f with t inside one Action, so no extra Lua closure is
                // needed to carry t.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as System.Predicate_int. A Predicate&lt;int&gt; takes one int and returns a
    /// bool, so C# callers of the resulting delegate expect a bool back from the wrapped Lua
    /// function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Predicate_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // With one argument, the predicate wraps only the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // With a table in argument 2, the predicate is built from the function and that
                // table together.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as System.Action_int, for Action&lt;int&gt;: one int input and no result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // count is 1 only for a call like System.Action_int(f); any longer call goes to the
            // table branch.
            if (count == 1)
            {
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<int>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Action_int(f, t) binds t alongside f in the delegate.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Comparison&lt;int&gt;, reached as System.Comparison_int. The delegate takes two
    /// ints and returns an int that is negative, zero or positive. A wrapped function returning a -
    /// b orders 3 before 5, since 3 - 5 is -2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain comparison delegate around the Lua function alone.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Comparison delegate built from the function and the table in argument 2.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Func&lt;int, int&gt;, reached as System.Func_int_int. Of the two type arguments,
    /// the first is the input and the second the result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_int_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // One argument: the Func wraps the Lua function only.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Two or more arguments: the Func is built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as System.Action_UnityEngine_GameObject. The engine type's full name is
    /// spelled into the Lua key with underscores in place of dots.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_GameObject(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Action<GameObject> around the Lua function alone.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Action<GameObject> built from the function and the table in argument 2.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Action&lt;string, UnityEngine.Object&gt;. The Lua name lists the type arguments
    /// in declaration order, so the string comes first and the engine object second.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_string_UnityEngine_Object(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Single-argument form; the delegate wraps f only.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<string, UnityEngine.Object>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Table form; argument 2 must be a table for the delegate to be built.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<string, UnityEngine.Object>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Action&lt;string, string&gt;, reached as System.Action_string_string: two string
    /// inputs and no result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_string_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain two-string action around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<string, string>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Two-string action built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<string, string>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Action&lt;float&gt;, reached as System.Action_float.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_float(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // For the call System.Action_float(f), count is 1, so the plain branch runs.
            if (count == 1)
            {
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<float>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // For the call System.Action_float(f, t), count is 2, so this branch reads t as
                // the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<float>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for a Func taking a BestHTTP request, an X509 certificate and an X509 chain and
    /// returning a bool. It sits under System because Func is a System type, even though its first
    /// argument comes from BestHTTP.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Four-argument Func around the Lua function alone.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, bool>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // The same Func built from the function and the table in argument 2.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, bool>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Predicate&lt;string&gt;, reached as System.Predicate_string: one string in, one
    /// bool out.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Predicate_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain predicate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Predicate<string>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Predicate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Predicate<string>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Action&lt;string&gt;, reached as System.Action_string.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Single-argument form of Action<string>.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<string>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Table form of Action<string>; argument 2 is read as a table.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<string>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Comparison&lt;string&gt;, reached as System.Comparison_string. As with the int
    /// version, the int result's sign decides the order of two strings.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain string comparison around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Comparison<string>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // String comparison built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Comparison<string>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Action&lt;bool&gt;, reached as System.Action_bool.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Action<bool> around the Lua function alone.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<bool>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Action<bool> built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<bool>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Func&lt;bool&gt;, reached as System.Func_bool. It takes no inputs, so the only
    /// thing crossing back to C# is the bool result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain Func<bool> around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Func<bool>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Func<bool> built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Func<bool>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Action&lt;UnityEngine.AsyncOperation&gt;, reached as
    /// System.Action_UnityEngine_AsyncOperation.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_AsyncOperation(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Action<AsyncOperation> around the Lua function alone.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Action<AsyncOperation> built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for the ImageCropper.CropResult delegate type, reached as ImageCropper.CropResult
    /// because Bind registers it inside the ImageCropper module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ImageCropper_CropResult(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain CropResult delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<ImageCropper.CropResult>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // CropResult built from the function and the table in argument 2.
                System.Delegate o1 = LuaInterface.DelegateTraits<ImageCropper.CropResult>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for ImageCropper.ImageResizePolicy, registered beside CropResult in the ImageCropper
    /// module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ImageCropper_ImageResizePolicy(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain ImageResizePolicy around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<ImageCropper.ImageResizePolicy>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // ImageResizePolicy built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<ImageCropper.ImageResizePolicy>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UnityEngine.UI.InputField.OnValidateInput, reached under
    /// UnityEngine.UI.InputField. In Unity this delegate takes the text, a char index and the added
    /// char and returns a char, so C# expects a char back from the wrapped function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain validator around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Validator built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for the parameterless UnityEngine.Events.UnityAction, the type Unity's UnityEvent
    /// listeners such as Button.onClick.AddListener take.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // For the call UnityEngine.Events.UnityAction(f), count is 1 and the action wraps
                // f.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // For UnityAction(f, t), the action is built from f and t.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UnityEngine.Camera.CameraCallback, a Unity delegate taking one Camera. It is
    /// reached through the Camera module nested under UnityEngine.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Camera_CameraCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain camera callback around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Camera callback built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UnityEngine.Application.AdvertisingIdentifierCallback, reached under
    /// UnityEngine.Application. In Unity this delegate takes an identifier string, a tracking flag
    /// and an error string.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain callback around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Callback built from the function and the table in argument 2.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UnityEngine.Application.LowMemoryCallback, a Unity delegate with no parameters
    /// and no result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LowMemoryCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain low-memory callback around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Low-memory callback built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UnityEngine.Application.LogCallback. In Unity this delegate takes the message,
    /// the stack trace and the LogType.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LogCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain log callback around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Log callback built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UnityEngine.AudioClip.PCMReaderCallback, a Unity delegate that receives a float
    /// array of samples. It is reached through the AudioClip module under UnityEngine.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain reader callback around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Reader callback built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UnityEngine.AudioClip.PCMSetPositionCallback, a Unity delegate taking one int
    /// position.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain position callback around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Position callback built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UnityEngine.Canvas.WillRenderCanvases, a Unity delegate with no parameters. It
    /// is reached through the Canvas module under UnityEngine.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain canvas delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Canvas delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UnityEngine.RectTransform.ReapplyDrivenProperties, a Unity delegate taking the
    /// driven RectTransform.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table in argument 2.
                System.Delegate o1 = LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as BestHTTP.OnUploadProgressDelegate, the first of six BestHTTP delegate
    /// factories that follow the same argument rules.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int BestHTTP_OnUploadProgressDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain upload-progress delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnUploadProgressDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Upload-progress delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnUploadProgressDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as BestHTTP.OnDownloadProgressDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int BestHTTP_OnDownloadProgressDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain download-progress delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnDownloadProgressDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Download-progress delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnDownloadProgressDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as BestHTTP.OnRequestFinishedDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int BestHTTP_OnRequestFinishedDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnRequestFinishedDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnRequestFinishedDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as BestHTTP.OnBeforeRedirectionDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int BestHTTP_OnBeforeRedirectionDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnBeforeRedirectionDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table in argument 2.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnBeforeRedirectionDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as BestHTTP.OnBeforeHeaderSendDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int BestHTTP_OnBeforeHeaderSendDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnBeforeHeaderSendDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnBeforeHeaderSendDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as BestHTTP.OnHeaderEnumerationDelegate, the last entry in the BestHTTP
    /// module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int BestHTTP_OnHeaderEnumerationDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnHeaderEnumerationDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<BestHTTP.OnHeaderEnumerationDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as Spine.Unity.UpdateBonesDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_UpdateBonesDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as Spine.Unity.MeshGeneratorDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_MeshGeneratorDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Spine.AnimationState.TrackEntryDelegate, a delegate type nested in the Spine
    /// AnimationState class, which is why Bind opens an AnimationState module for it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_AnimationState_TrackEntryDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain track-entry delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Track-entry delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Spine.AnimationState.TrackEntryEventDelegate, registered beside
    /// TrackEntryDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_AnimationState_TrackEntryEventDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.FingerDownMethod, first of twelve InputRoot gesture factories
    /// with identical argument handling.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_FingerDownMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerDownMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table in argument 2.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerDownMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.FingerHoverMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_FingerHoverMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerHoverMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerHoverMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.FingerMoveMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_FingerMoveMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerMoveMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerMoveMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.FingerStationaryMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_FingerStationaryMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerStationaryMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerStationaryMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.FingerUpMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_FingerUpMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerUpMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FingerUpMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.FirstFingerDragMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_FirstFingerDragMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FirstFingerDragMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.FirstFingerDragMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.TwoFingerDragMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_TwoFingerDragMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.TwoFingerDragMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.TwoFingerDragMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.LongPressMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_LongPressMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.LongPressMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.LongPressMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.TapMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_TapMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.TapMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.TapMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.SwipeMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_SwipeMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.SwipeMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.SwipeMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.PinchMethod.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_PinchMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.PinchMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.PinchMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as InputRoot.TwistMethod, the last of the InputRoot gesture factories.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InputRoot_TwistMethod(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.TwistMethod>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<InputRoot.TwistMethod>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as DlgDefine.VoidDelegate, first of the three DlgDefine factories.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int DlgDefine_VoidDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<DlgDefine.VoidDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table in argument 2.
                System.Delegate o1 = LuaInterface.DelegateTraits<DlgDefine.VoidDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            // Errors from either branch end up here and are reported to Lua in the same way as in
            // the other factories.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as DlgDefine.EventCallback.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int DlgDefine_EventCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<DlgDefine.EventCallback>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<DlgDefine.EventCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory reached as DlgDefine.DragDelegate, the last delegate factory in the class.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int DlgDefine_DragDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // Plain delegate around the Lua function.
                System.Delegate o1 = LuaInterface.DelegateTraits<DlgDefine.DragDelegate>.Create(func);
                LuaInterface.ToLua.Push(L, o1);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Delegate built from the function and the table.
                System.Delegate o1 = LuaInterface.DelegateTraits<DlgDefine.DragDelegate>.Create(func, self);
                LuaInterface.ToLua.Push(L, o1);
            }

            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opener for the UnityEngine.MeshRenderer pre-load entry queued in Bind. It runs when Lua
    /// first loads that name, registers the MeshRenderer wrapper into UnityEngine and leaves one
    /// value on the stack for the loader to return.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_MeshRenderer(System.IntPtr L)
    {
        try
        {
            // The callback receives only the raw pointer, so the managed LuaState is looked up
            // from it before any wrapper can register.
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            // Opens UnityEngine as the target module, so the wrapper lands under the same name it
            // would have had if Bind had registered it eagerly.
            state.BeginPreModule("UnityEngine");
            UnityEngine_MeshRendererWrap.Register(state);
            // Read after Register, so the metatable entry the wrapper set up for MeshRenderer is
            // available.
            int metatable = state.GetMetaReference(typeof(UnityEngine.MeshRenderer));
            // Closes the pre-module and hands over the metatable reference. The 1 returned next
            // counts the single value left for Lua.
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opener for the UnityEngine.Animation pre-load entry. It follows the same sequence as the
    /// MeshRenderer opener: look up the state, open UnityEngine, register, fetch the metatable
    /// reference, close.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_Animation(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            // Pre-module target is UnityEngine for every opener in this class.
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationWrap.Register(state);
            // The type passed here must match the wrapper just registered. Otherwise EndPreModule
            // would receive the reference for a different type.
            int metatable = state.GetMetaReference(typeof(UnityEngine.Animation));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opener for the UnityEngine.AnimationClip pre-load entry.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_AnimationClip(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            // Registers the AnimationClip wrapper into the open pre-module.
            UnityEngine_AnimationClipWrap.Register(state);
            // Metatable reference for AnimationClip, taken after registration.
            int metatable = state.GetMetaReference(typeof(UnityEngine.AnimationClip));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opener for the UnityEngine.AnimationState pre-load entry. This is the engine AnimationState,
    /// distinct from the Spine.AnimationState module that Bind set up eagerly.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_AnimationState(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            // Registers the engine AnimationState wrapper under UnityEngine.
            UnityEngine_AnimationStateWrap.Register(state);
            int metatable = state.GetMetaReference(typeof(UnityEngine.AnimationState));
            // Closes the pre-module with the AnimationState metatable reference.
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opener for the UnityEngine.RenderTexture pre-load entry, the last of the five queued in
    /// Bind.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_RenderTexture(System.IntPtr L)
    {
        try
        {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            // Registers the RenderTexture wrapper into the open pre-module.
            UnityEngine_RenderTextureWrap.Register(state);
            int metatable = state.GetMetaReference(typeof(UnityEngine.RenderTexture));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e)
        {
            // An exception from lookup, registration or closing is reported to Lua, and its return
            // value takes the place of the result count.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
