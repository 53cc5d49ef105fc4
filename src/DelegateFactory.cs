/*
 * Builds C# delegates that run Lua functions, for a fixed list of delegate types, and registers
 * per-type helpers with the Lua binding layer. Register fills a Type-keyed table of creator
 * methods. It also fills the generic DelegateTraits, TypeTraits and StackTraits slots for the same
 * types. CreateDelegate looks up the creator for a runtime Type, reuses a wrapper the LuaState
 * already holds for the same function when there is one, and otherwise builds a new wrapper and
 * records it. Each wrapper is a nested LuaDelegate subclass whose Call or CallWithSelf pushes the
 * arguments, runs the Lua function and converts any return value. RemoveDelegate takes such
 * wrappers back out of a multicast delegate and hands their Lua references to DelayDispose.
 * Register must run before any lookup, because dict starts empty and CreateDelegate throws for
 * every type until it is filled.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

/// <summary>
/// Keeps no per-instance data. The single instance held in factory exists so that the creator,
/// Check_ and Push_ instance methods can be bound into the registration tables as factory.Method.
/// </summary>
public class DelegateFactory
{
    /// <summary>
    /// Keyed by the exact delegate Type, and read only by TryGetValue. A type not listed here, such
    /// as Action&lt;long&gt;, or any other closed form of a listed generic, is not found, and
    /// CreateDelegate throws for it. The field is public and mutable, so other code can add
    /// creators, but Register clears it before refilling.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// Shared target of every method group bound in Register. The delegates stored in dict and the
    /// traits tables all refer to this one object.
    /// </summary>
    private static DelegateFactory factory = new DelegateFactory();
    /// <summary>
    /// Signature every creator in dict follows. func is the Lua function to wrap; self is the table
    /// handed to Lua as the first argument; flag chooses the with-self variant. Every creator in
    /// this class checks func before flag and returns a do-nothing delegate when func is null,
    /// whatever self and flag hold.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

    /// <summary>
    /// Forwards to Register. Calling Init again rebuilds dict from scratch and repeats every traits
    /// registration.
    /// </summary>
    public static void Init()
    {
        Register();
    }

    /// <summary>
    /// Fills four parallel tables for the same fifty-four delegate types in the same order: dict
    /// for lookup by runtime Type, then DelegateTraits, TypeTraits and StackTraits for lookup by
    /// generic argument. A new delegate type needs an entry in each block plus its Event class,
    /// creator, Check_ method and Push_ method. Leaving one block out leaves that table without an
    /// entry for the type while the others have one.
    /// </summary>
    public static void Register()
    {
        // Clearing first lets Register run more than once. Dictionary.Add throws ArgumentException
        // for a key already present, so without the clear a second call would fail at the first
        // entry.
        dict.Clear();
        // The creator's concrete return type, System.Action here, converts to the Delegate return
        // of DelegateCreate because method-group conversion allows a reference-type return that is
        // more derived. That is why each typed creator fits the single DelegateCreate signature.
        dict.Add(typeof(System.Action), new DelegateCreate(factory.System_Action));
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateCreate(factory.UnityEngine_Events_UnityAction));
        dict.Add(typeof(System.Predicate<System.Int32>), new DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(System.Action<System.Int32>), new DelegateCreate(factory.System_Action_int));
        dict.Add(typeof(System.Comparison<System.Int32>), new DelegateCreate(factory.System_Comparison_int));
        dict.Add(typeof(System.Func<System.Int32, System.Int32>), new DelegateCreate(factory.System_Func_int_int));
        dict.Add(typeof(System.Action<UnityEngine.GameObject>), new DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        dict.Add(typeof(System.Action<System.String, UnityEngine.Object>), new DelegateCreate(factory.System_Action_string_UnityEngine_Object));
        dict.Add(typeof(DlgLevelChange), new DelegateCreate(factory.DlgLevelChange));
        dict.Add(typeof(InputRoot.FingerDownMethod), new DelegateCreate(factory.InputRoot_FingerDownMethod));
        dict.Add(typeof(InputRoot.FingerHoverMethod), new DelegateCreate(factory.InputRoot_FingerHoverMethod));
        dict.Add(typeof(InputRoot.FingerMoveMethod), new DelegateCreate(factory.InputRoot_FingerMoveMethod));
        dict.Add(typeof(InputRoot.FingerStationaryMethod), new DelegateCreate(factory.InputRoot_FingerStationaryMethod));
        dict.Add(typeof(InputRoot.FingerUpMethod), new DelegateCreate(factory.InputRoot_FingerUpMethod));
        dict.Add(typeof(InputRoot.FirstFingerDragMethod), new DelegateCreate(factory.InputRoot_FirstFingerDragMethod));
        dict.Add(typeof(InputRoot.TwoFingerDragMethod), new DelegateCreate(factory.InputRoot_TwoFingerDragMethod));
        dict.Add(typeof(InputRoot.LongPressMethod), new DelegateCreate(factory.InputRoot_LongPressMethod));
        dict.Add(typeof(InputRoot.TapMethod), new DelegateCreate(factory.InputRoot_TapMethod));
        dict.Add(typeof(InputRoot.SwipeMethod), new DelegateCreate(factory.InputRoot_SwipeMethod));
        dict.Add(typeof(InputRoot.PinchMethod), new DelegateCreate(factory.InputRoot_PinchMethod));
        dict.Add(typeof(InputRoot.TwistMethod), new DelegateCreate(factory.InputRoot_TwistMethod));
        dict.Add(typeof(System.Action<System.String, System.String>), new DelegateCreate(factory.System_Action_string_string));
        dict.Add(typeof(DlgDefine.VoidDelegate), new DelegateCreate(factory.DlgDefine_VoidDelegate));
        dict.Add(typeof(DlgDefine.EventCallback), new DelegateCreate(factory.DlgDefine_EventCallback));
        dict.Add(typeof(DlgDefine.DragDelegate), new DelegateCreate(factory.DlgDefine_DragDelegate));
        dict.Add(typeof(ImageCropper.CropResult), new DelegateCreate(factory.ImageCropper_CropResult));
        dict.Add(typeof(ImageCropper.ImageResizePolicy), new DelegateCreate(factory.ImageCropper_ImageResizePolicy));
        dict.Add(typeof(System.Action<System.Single>), new DelegateCreate(factory.System_Action_float));
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        dict.Add(typeof(BestHTTP.OnUploadProgressDelegate), new DelegateCreate(factory.BestHTTP_OnUploadProgressDelegate));
        dict.Add(typeof(BestHTTP.OnDownloadProgressDelegate), new DelegateCreate(factory.BestHTTP_OnDownloadProgressDelegate));
        dict.Add(typeof(BestHTTP.OnRequestFinishedDelegate), new DelegateCreate(factory.BestHTTP_OnRequestFinishedDelegate));
        // The key is the closed generic Func over HTTPRequest, X509Certificate, X509Chain and
        // bool. A callback declared with any other argument list is a different Type and is not
        // matched by this entry.
        dict.Add(typeof(System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean>), new DelegateCreate(factory.System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool));
        dict.Add(typeof(BestHTTP.OnBeforeRedirectionDelegate), new DelegateCreate(factory.BestHTTP_OnBeforeRedirectionDelegate));
        dict.Add(typeof(BestHTTP.OnBeforeHeaderSendDelegate), new DelegateCreate(factory.BestHTTP_OnBeforeHeaderSendDelegate));
        dict.Add(typeof(BestHTTP.OnHeaderEnumerationDelegate), new DelegateCreate(factory.BestHTTP_OnHeaderEnumerationDelegate));
        dict.Add(typeof(System.Predicate<System.String>), new DelegateCreate(factory.System_Predicate_string));
        dict.Add(typeof(System.Action<System.String>), new DelegateCreate(factory.System_Action_string));
        dict.Add(typeof(System.Comparison<System.String>), new DelegateCreate(factory.System_Comparison_string));
        dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateCreate(factory.Spine_Unity_UpdateBonesDelegate));
        dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate), new DelegateCreate(factory.Spine_Unity_MeshGeneratorDelegate));
        dict.Add(typeof(Spine.AnimationState.TrackEntryDelegate), new DelegateCreate(factory.Spine_AnimationState_TrackEntryDelegate));
        dict.Add(typeof(Spine.AnimationState.TrackEntryEventDelegate), new DelegateCreate(factory.Spine_AnimationState_TrackEntryEventDelegate));
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateCreate(factory.UnityEngine_Application_LogCallback));
        dict.Add(typeof(System.Action<System.Boolean>), new DelegateCreate(factory.System_Action_bool));
        dict.Add(typeof(System.Func<System.Boolean>), new DelegateCreate(factory.System_Func_bool));
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
    
        // Hands the same creator that dict holds to a generic slot typed by the delegate itself.
        // Code that knows the delegate type at compile time can reach the creator without the
        // Type-keyed dictionary.
        DelegateTraits<System.Action>.Init(factory.System_Action);
        DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        DelegateTraits<System.Predicate<System.Int32>>.Init(factory.System_Predicate_int);
        DelegateTraits<System.Action<System.Int32>>.Init(factory.System_Action_int);
        DelegateTraits<System.Comparison<System.Int32>>.Init(factory.System_Comparison_int);
        DelegateTraits<System.Func<System.Int32, System.Int32>>.Init(factory.System_Func_int_int);
        DelegateTraits<System.Action<UnityEngine.GameObject>>.Init(factory.System_Action_UnityEngine_GameObject);
        DelegateTraits<System.Action<System.String, UnityEngine.Object>>.Init(factory.System_Action_string_UnityEngine_Object);
        DelegateTraits<DlgLevelChange>.Init(factory.DlgLevelChange);
        DelegateTraits<InputRoot.FingerDownMethod>.Init(factory.InputRoot_FingerDownMethod);
        DelegateTraits<InputRoot.FingerHoverMethod>.Init(factory.InputRoot_FingerHoverMethod);
        DelegateTraits<InputRoot.FingerMoveMethod>.Init(factory.InputRoot_FingerMoveMethod);
        DelegateTraits<InputRoot.FingerStationaryMethod>.Init(factory.InputRoot_FingerStationaryMethod);
        DelegateTraits<InputRoot.FingerUpMethod>.Init(factory.InputRoot_FingerUpMethod);
        DelegateTraits<InputRoot.FirstFingerDragMethod>.Init(factory.InputRoot_FirstFingerDragMethod);
        DelegateTraits<InputRoot.TwoFingerDragMethod>.Init(factory.InputRoot_TwoFingerDragMethod);
        DelegateTraits<InputRoot.LongPressMethod>.Init(factory.InputRoot_LongPressMethod);
        DelegateTraits<InputRoot.TapMethod>.Init(factory.InputRoot_TapMethod);
        DelegateTraits<InputRoot.SwipeMethod>.Init(factory.InputRoot_SwipeMethod);
        DelegateTraits<InputRoot.PinchMethod>.Init(factory.InputRoot_PinchMethod);
        DelegateTraits<InputRoot.TwistMethod>.Init(factory.InputRoot_TwistMethod);
        DelegateTraits<System.Action<System.String, System.String>>.Init(factory.System_Action_string_string);
        DelegateTraits<DlgDefine.VoidDelegate>.Init(factory.DlgDefine_VoidDelegate);
        DelegateTraits<DlgDefine.EventCallback>.Init(factory.DlgDefine_EventCallback);
        DelegateTraits<DlgDefine.DragDelegate>.Init(factory.DlgDefine_DragDelegate);
        DelegateTraits<ImageCropper.CropResult>.Init(factory.ImageCropper_CropResult);
        DelegateTraits<ImageCropper.ImageResizePolicy>.Init(factory.ImageCropper_ImageResizePolicy);
        DelegateTraits<System.Action<System.Single>>.Init(factory.System_Action_float);
        DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
        DelegateTraits<BestHTTP.OnUploadProgressDelegate>.Init(factory.BestHTTP_OnUploadProgressDelegate);
        DelegateTraits<BestHTTP.OnDownloadProgressDelegate>.Init(factory.BestHTTP_OnDownloadProgressDelegate);
        DelegateTraits<BestHTTP.OnRequestFinishedDelegate>.Init(factory.BestHTTP_OnRequestFinishedDelegate);
        DelegateTraits<System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean>>.Init(factory.System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool);
        DelegateTraits<BestHTTP.OnBeforeRedirectionDelegate>.Init(factory.BestHTTP_OnBeforeRedirectionDelegate);
        DelegateTraits<BestHTTP.OnBeforeHeaderSendDelegate>.Init(factory.BestHTTP_OnBeforeHeaderSendDelegate);
        DelegateTraits<BestHTTP.OnHeaderEnumerationDelegate>.Init(factory.BestHTTP_OnHeaderEnumerationDelegate);
        DelegateTraits<System.Predicate<System.String>>.Init(factory.System_Predicate_string);
        DelegateTraits<System.Action<System.String>>.Init(factory.System_Action_string);
        DelegateTraits<System.Comparison<System.String>>.Init(factory.System_Comparison_string);
        DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Spine_Unity_UpdateBonesDelegate);
        DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Spine_Unity_MeshGeneratorDelegate);
        DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Spine_AnimationState_TrackEntryDelegate);
        DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Spine_AnimationState_TrackEntryEventDelegate);
        DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
        DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        DelegateTraits<System.Action<System.Boolean>>.Init(factory.System_Action_bool);
        DelegateTraits<System.Func<System.Boolean>>.Init(factory.System_Func_bool);
        DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.System_Action_UnityEngine_AsyncOperation);
        DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
        DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
    
        // TypeTraits<T>.Init receives the Check_ method for T. Every Check_ method in this class
        // defers to TypeChecker.CheckDelegateType with typeof(T), so the check can be reached
        // through the generic argument.
        TypeTraits<System.Action>.Init(factory.Check_System_Action);
        TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        TypeTraits<System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        TypeTraits<System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
        TypeTraits<System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        TypeTraits<System.Func<System.Int32, System.Int32>>.Init(factory.Check_System_Func_int_int);
        TypeTraits<System.Action<UnityEngine.GameObject>>.Init(factory.Check_System_Action_UnityEngine_GameObject);
        TypeTraits<System.Action<System.String, UnityEngine.Object>>.Init(factory.Check_System_Action_string_UnityEngine_Object);
        TypeTraits<DlgLevelChange>.Init(factory.Check_DlgLevelChange);
        TypeTraits<InputRoot.FingerDownMethod>.Init(factory.Check_InputRoot_FingerDownMethod);
        TypeTraits<InputRoot.FingerHoverMethod>.Init(factory.Check_InputRoot_FingerHoverMethod);
        TypeTraits<InputRoot.FingerMoveMethod>.Init(factory.Check_InputRoot_FingerMoveMethod);
        TypeTraits<InputRoot.FingerStationaryMethod>.Init(factory.Check_InputRoot_FingerStationaryMethod);
        TypeTraits<InputRoot.FingerUpMethod>.Init(factory.Check_InputRoot_FingerUpMethod);
        TypeTraits<InputRoot.FirstFingerDragMethod>.Init(factory.Check_InputRoot_FirstFingerDragMethod);
        TypeTraits<InputRoot.TwoFingerDragMethod>.Init(factory.Check_InputRoot_TwoFingerDragMethod);
        TypeTraits<InputRoot.LongPressMethod>.Init(factory.Check_InputRoot_LongPressMethod);
        TypeTraits<InputRoot.TapMethod>.Init(factory.Check_InputRoot_TapMethod);
        TypeTraits<InputRoot.SwipeMethod>.Init(factory.Check_InputRoot_SwipeMethod);
        TypeTraits<InputRoot.PinchMethod>.Init(factory.Check_InputRoot_PinchMethod);
        TypeTraits<InputRoot.TwistMethod>.Init(factory.Check_InputRoot_TwistMethod);
        TypeTraits<System.Action<System.String, System.String>>.Init(factory.Check_System_Action_string_string);
        TypeTraits<DlgDefine.VoidDelegate>.Init(factory.Check_DlgDefine_VoidDelegate);
        TypeTraits<DlgDefine.EventCallback>.Init(factory.Check_DlgDefine_EventCallback);
        TypeTraits<DlgDefine.DragDelegate>.Init(factory.Check_DlgDefine_DragDelegate);
        TypeTraits<ImageCropper.CropResult>.Init(factory.Check_ImageCropper_CropResult);
        TypeTraits<ImageCropper.ImageResizePolicy>.Init(factory.Check_ImageCropper_ImageResizePolicy);
        TypeTraits<System.Action<System.Single>>.Init(factory.Check_System_Action_float);
        TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        TypeTraits<BestHTTP.OnUploadProgressDelegate>.Init(factory.Check_BestHTTP_OnUploadProgressDelegate);
        TypeTraits<BestHTTP.OnDownloadProgressDelegate>.Init(factory.Check_BestHTTP_OnDownloadProgressDelegate);
        TypeTraits<BestHTTP.OnRequestFinishedDelegate>.Init(factory.Check_BestHTTP_OnRequestFinishedDelegate);
        TypeTraits<System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean>>.Init(factory.Check_System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool);
        TypeTraits<BestHTTP.OnBeforeRedirectionDelegate>.Init(factory.Check_BestHTTP_OnBeforeRedirectionDelegate);
        TypeTraits<BestHTTP.OnBeforeHeaderSendDelegate>.Init(factory.Check_BestHTTP_OnBeforeHeaderSendDelegate);
        TypeTraits<BestHTTP.OnHeaderEnumerationDelegate>.Init(factory.Check_BestHTTP_OnHeaderEnumerationDelegate);
        TypeTraits<System.Predicate<System.String>>.Init(factory.Check_System_Predicate_string);
        TypeTraits<System.Action<System.String>>.Init(factory.Check_System_Action_string);
        TypeTraits<System.Comparison<System.String>>.Init(factory.Check_System_Comparison_string);
        TypeTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Check_Spine_Unity_UpdateBonesDelegate);
        TypeTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Check_Spine_Unity_MeshGeneratorDelegate);
        TypeTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryDelegate);
        TypeTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryEventDelegate);
        TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        TypeTraits<System.Action<System.Boolean>>.Init(factory.Check_System_Action_bool);
        TypeTraits<System.Func<System.Boolean>>.Init(factory.Check_System_Func_bool);
        TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
        TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
        TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);

        // StackTraits<T>.Push is set by plain assignment, unlike the Init calls above. Each Push_
        // method forwards to ToLua.Push with the delegate typed as T.
        StackTraits<System.Action>.Push = factory.Push_System_Action;
        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        StackTraits<System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        StackTraits<System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
        StackTraits<System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        StackTraits<System.Func<System.Int32, System.Int32>>.Push = factory.Push_System_Func_int_int;
        StackTraits<System.Action<UnityEngine.GameObject>>.Push = factory.Push_System_Action_UnityEngine_GameObject;
        StackTraits<System.Action<System.String, UnityEngine.Object>>.Push = factory.Push_System_Action_string_UnityEngine_Object;
        StackTraits<DlgLevelChange>.Push = factory.Push_DlgLevelChange;
        StackTraits<InputRoot.FingerDownMethod>.Push = factory.Push_InputRoot_FingerDownMethod;
        StackTraits<InputRoot.FingerHoverMethod>.Push = factory.Push_InputRoot_FingerHoverMethod;
        StackTraits<InputRoot.FingerMoveMethod>.Push = factory.Push_InputRoot_FingerMoveMethod;
        StackTraits<InputRoot.FingerStationaryMethod>.Push = factory.Push_InputRoot_FingerStationaryMethod;
        StackTraits<InputRoot.FingerUpMethod>.Push = factory.Push_InputRoot_FingerUpMethod;
        StackTraits<InputRoot.FirstFingerDragMethod>.Push = factory.Push_InputRoot_FirstFingerDragMethod;
        StackTraits<InputRoot.TwoFingerDragMethod>.Push = factory.Push_InputRoot_TwoFingerDragMethod;
        StackTraits<InputRoot.LongPressMethod>.Push = factory.Push_InputRoot_LongPressMethod;
        StackTraits<InputRoot.TapMethod>.Push = factory.Push_InputRoot_TapMethod;
        StackTraits<InputRoot.SwipeMethod>.Push = factory.Push_InputRoot_SwipeMethod;
        StackTraits<InputRoot.PinchMethod>.Push = factory.Push_InputRoot_PinchMethod;
        StackTraits<InputRoot.TwistMethod>.Push = factory.Push_InputRoot_TwistMethod;
        StackTraits<System.Action<System.String, System.String>>.Push = factory.Push_System_Action_string_string;
        StackTraits<DlgDefine.VoidDelegate>.Push = factory.Push_DlgDefine_VoidDelegate;
        StackTraits<DlgDefine.EventCallback>.Push = factory.Push_DlgDefine_EventCallback;
        StackTraits<DlgDefine.DragDelegate>.Push = factory.Push_DlgDefine_DragDelegate;
        StackTraits<ImageCropper.CropResult>.Push = factory.Push_ImageCropper_CropResult;
        StackTraits<ImageCropper.ImageResizePolicy>.Push = factory.Push_ImageCropper_ImageResizePolicy;
        StackTraits<System.Action<System.Single>>.Push = factory.Push_System_Action_float;
        StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        StackTraits<BestHTTP.OnUploadProgressDelegate>.Push = factory.Push_BestHTTP_OnUploadProgressDelegate;
        StackTraits<BestHTTP.OnDownloadProgressDelegate>.Push = factory.Push_BestHTTP_OnDownloadProgressDelegate;
        StackTraits<BestHTTP.OnRequestFinishedDelegate>.Push = factory.Push_BestHTTP_OnRequestFinishedDelegate;
        StackTraits<System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean>>.Push = factory.Push_System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool;
        StackTraits<BestHTTP.OnBeforeRedirectionDelegate>.Push = factory.Push_BestHTTP_OnBeforeRedirectionDelegate;
        StackTraits<BestHTTP.OnBeforeHeaderSendDelegate>.Push = factory.Push_BestHTTP_OnBeforeHeaderSendDelegate;
        StackTraits<BestHTTP.OnHeaderEnumerationDelegate>.Push = factory.Push_BestHTTP_OnHeaderEnumerationDelegate;
        StackTraits<System.Predicate<System.String>>.Push = factory.Push_System_Predicate_string;
        StackTraits<System.Action<System.String>>.Push = factory.Push_System_Action_string;
        StackTraits<System.Comparison<System.String>>.Push = factory.Push_System_Comparison_string;
        StackTraits<Spine.Unity.UpdateBonesDelegate>.Push = factory.Push_Spine_Unity_UpdateBonesDelegate;
        StackTraits<Spine.Unity.MeshGeneratorDelegate>.Push = factory.Push_Spine_Unity_MeshGeneratorDelegate;
        StackTraits<Spine.AnimationState.TrackEntryDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryDelegate;
        StackTraits<Spine.AnimationState.TrackEntryEventDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryEventDelegate;
        StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        StackTraits<System.Action<System.Boolean>>.Push = factory.Push_System_Action_bool;
        StackTraits<System.Func<System.Boolean>>.Push = factory.Push_System_Func_bool;
        StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
        StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
    }
    
    /// <summary>
    /// Returns a delegate of type t that runs func without a self argument. It looks up the creator
    /// registered for t, then reuses a wrapper the LuaState already has for func, or else builds
    /// one and records it so later calls with the same func reuse it. Omitting func returns the
    /// creator's do-nothing delegate.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        DelegateCreate create = null;

        // An unregistered type fails at once with LuaException, and the message names the type
        // through LuaMisc.GetTypeName. The check comes before the null-func test, so even a null
        // func with an unknown type throws.
        if (!dict.TryGetValue(t, out create))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));                
        }

        // A null func never touches a LuaState. Control falls to the final return and the
        // creator's no-op delegate.
        if (func != null)
        {
            LuaState state = func.GetLuaState();
            // This overload asks the state with func alone. The three-argument CreateDelegate asks
            // with func and self, so the two overloads look up their wrappers separately.
            LuaDelegate target = state.GetLuaDelegate(func);

            if (target != null)
            {
                // Builds a new delegate object of type t on the cached LuaDelegate, using the
                // MethodInfo its creator stored in method. With the same target, method and type,
                // it compares equal to the first delegate under Delegate.Equals, and
                // RemoveDelegate, which matches by target, finds either one. If method's signature
                // does not fit t, Delegate.CreateDelegate throws ArgumentException.
                return Delegate.CreateDelegate(t, target, target.method);
            }
            
            // flag false makes the creator bind the wrapper's Call method, which pushes no self.
            Delegate ret = create(func, null, false);
            // The creators in this class bind their delegates straight to an Event instance, so
            // Target is that LuaDelegate whenever func is non-null. Recording it against func is
            // what lets the next call for the same function take the reuse branch above.
            target = ret.Target as LuaDelegate;
            state.AddLuaDelegate(target, func);
            return ret;            
        }

        // Example: for typeof(System.Predicate<int>) with no func, this returns a predicate that
        // answers false for every int.
        return create(null, null, false);
    }

    /// <summary>
    /// Same flow as the two-argument overload, but the resulting wrapper pushes self ahead of the
    /// delegate's own arguments. The state's lookup and record both carry self as well as func.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        DelegateCreate create = null;

        if (!dict.TryGetValue(t, out create))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            LuaState state = func.GetLuaState();
            // The lookup includes self, so a wrapper recorded for the same func with a different
            // self is not returned here.
            LuaDelegate target = state.GetLuaDelegate(func, self);

            if (target != null)
            {
                // Reuses the cached wrapper's stored method. For wrappers made here, that method
                // is the CallWithSelf variant the creator bound when flag was true.
                return Delegate.CreateDelegate(t, target, target.method);
            }

            // flag true selects CallWithSelf, so Lua receives self as its first argument, the way
            // a function defined with colon syntax expects.
            Delegate ret = create(func, self, true);
            target = ret.Target as LuaDelegate;
            // Recorded with both func and self, matching the lookup made by this overload.
            state.AddLuaDelegate(target, func, self);
            return ret;
        }

        // Passing flag true with a null func still yields the no-op, because each creator tests
        // func before it looks at flag.
        return create(null, null, true);
    }
    
    /// <summary>
    /// Removes from obj the first invocation-list entry whose LuaDelegate wraps func, and returns
    /// the shortened delegate. Entries without a LuaDelegate target and other wrappers are left
    /// alone. If nothing matches, obj comes back unchanged. Delegate.Remove returns null when the
    /// removed entry was the only one, so callers must accept a null result. Both obj and func are
    /// dereferenced before any check, so neither may be null.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        LuaState state = func.GetLuaState();
        // GetInvocationList returns a separate array, so reassigning obj inside the loop does not
        // disturb the entries being walked.
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            // The as-cast yields null for ordinary C# handlers and for static methods, whose
            // Target is null. The null test skips those entries.
            LuaDelegate ld = ds[i].Target as LuaDelegate;

            if (ld != null && ld.func == func)
            {
                // Delegate.Remove takes out the last occurrence in obj of an entry equal to ds[i],
                // which may not be the one at index i when equal entries repeat.
                obj = Delegate.Remove(obj, ds[i]);
                // This overload passes only ld.func to DelayDispose. The Delegate overload below
                // passes ld.self as well.
                state.DelayDispose(ld.func);
                // Stops after one removal. A function subscribed twice needs two calls before it
                // is fully gone.
                break;
            }
        }

        return obj;
    }

    /// <summary>
    /// Removes dg from obj. A dg without a LuaDelegate target goes through plain Delegate.Remove.
    /// Otherwise the first entry in obj that shares dg's LuaDelegate target is removed, whatever
    /// its delegate type, and that wrapper's func and self go to DelayDispose. Returns the new
    /// delegate: null when nothing else remains, or obj unchanged when no entry matches.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
    {
        LuaDelegate target = dg.Target as LuaDelegate;

        if (target == null)
        {
            // Plain C# delegates need no Lua cleanup. Delegate equality on target and method is
            // enough to find and remove them.
            obj = Delegate.Remove(obj, dg);
            return obj;
        }

        // The state comes from the wrapper's own func, so this line runs even when dg itself is
        // not an entry of obj.
        LuaState state = target.func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            LuaDelegate ld = ds[i].Target as LuaDelegate;

            // Matching by wrapper object rather than by delegate equality lets a delegate rebuilt
            // by CreateDelegate's reuse branch remove an entry that was created earlier for the
            // same wrapper.
            if (ld != null && ld == target)
            {
                obj = Delegate.Remove(obj, ds[i]);
                state.DelayDispose(ld.func);
                // Both references the wrapper carries are handed to DelayDispose, self as well as
                // func.
                state.DelayDispose(ld.self);
                // Only one entry is removed, even if several share this wrapper.
                break;
            }
        }

        return obj;
    }
                  
    /// <summary>
    /// Wraps a LuaFunction as a parameterless void target. Call runs the function with no
    /// arguments, and CallWithSelf passes only self. The creator uses the func-only constructor
    /// when flag is false and the two-argument one when flag is true.
    /// </summary>
    private class System_Action_Event : LuaDelegate    
    {
        public System_Action_Event(LuaFunction func) : base(func) { }
        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call()
        {
                    // With no arguments to push and nothing to read back, the single func.Call()
                    // stands in for the BeginPCall, PCall, EndPCall sequence the other wrappers
                    // spell out.
                    func.Call();
        }
        
        public void CallWithSelf()
        {
                    // Needs the explicit sequence because self has to be pushed between BeginPCall
                    // and PCall. Values pushed there reach the Lua function as arguments in push
                    // order.
                    func.BeginPCall();
                    func.Push(self);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    /// <summary>
    /// Creator registered for System.Action. It returns a lambda that does nothing when func is
    /// null. Otherwise it binds a new wrapper's Call or CallWithSelf according to flag.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)    
    {
        if (func == null) return () => {};
        if (!flag)   
        {
            System_Action_Event target = new System_Action_Event(func);
            System.Action dele = target.Call;
            // Stores the bound MethodInfo on the wrapper. CreateDelegate's reuse branch rebuilds
            // later delegates from target.method, so without this it would pass null and
            // Delegate.CreateDelegate would throw ArgumentNullException.
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Action_Event target = new System_Action_Event(func, self);
            System.Action dele = target.CallWithSelf;
            // The with-self branch records CallWithSelf, so a cached reuse of this wrapper keeps
            // pushing self.
            target.method = dele.Method;
            return dele;
        }
    }    
    
    /// <summary>
    /// Reports whether the Lua value at pos can be taken as a System.Action by passing the type, L
    /// and pos to TypeChecker.CheckDelegateType. Register installs it in
    /// TypeTraits&lt;System.Action&gt;.
    /// </summary>
    private bool Check_System_Action(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }
    
    /// <summary>
    /// Pushes an existing System.Action to Lua through ToLua.Push. Register assigns it to
    /// StackTraits&lt;System.Action&gt;.Push.
    /// </summary>
    private void Push_System_Action(IntPtr L, System.Action o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Same shape as the System.Action wrapper, but its methods are bound as
    /// UnityEngine.Events.UnityAction, which also takes no arguments and returns nothing.
    /// </summary>
    private class UnityEngine_Events_UnityAction_Event : LuaDelegate    
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call()
        {
                    // Parameterless and without a result, so the short func.Call() form is enough
                    // here too.
                    func.Call();
        }
        
        public void CallWithSelf()
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    /// <summary>
    /// A null func yields an empty lambda, so a listener made from it with no function does nothing
    /// when the event fires.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)    
    {
        if (func == null) return () => {};
        if (!flag)   
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction dele = target.Call;
            // Keeps the Call MethodInfo so a later CreateDelegate for the same func can bind a
            // fresh UnityAction to this same wrapper.
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)    
    {
        
        // Type check for UnityAction values arriving from Lua; the answer comes entirely from
        // TypeChecker.CheckDelegateType.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }
    
    private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Adapts a Lua function into Predicate&lt;int&gt;. The int goes in as the only argument, or
    /// after self in the with-self form, and the first return value is read as a boolean.
    /// </summary>
    private class System_Predicate_int_Event : LuaDelegate    
    {
        public System_Predicate_int_Event(LuaFunction func) : base(func) { }
        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public bool Call(System.Int32 param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                        // The boolean is read after PCall and before EndPCall, the window in which
                        // every wrapper here takes its results. New result handling belongs
                        // between those two calls.
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
        
        public bool CallWithSelf(System.Int32 param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                        // With self pushed first, the Lua function sees (self, n), yet the result
                        // is read the same way as in Call.
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
    }
        
    public System.Predicate<System.Int32> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func gives a predicate that rejects every int. List<int>.FindAll with it returns
        // an empty list, and Exists returns false.
        if (func == null) return (param0) => { return false; };
        if (!flag)   
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func);
            System.Predicate<System.Int32> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
            System.Predicate<System.Int32> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Predicate_int(IntPtr L, int pos)    
    {
        
        // Checks the Lua value against the closed type Predicate<int>. A Predicate over another
        // element type is a different Type and is checked by its own method.
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Int32>), L, pos);
    }
    
    private void Push_System_Predicate_int(IntPtr L, System.Predicate<System.Int32> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Void wrapper for Action&lt;int&gt;. The int is pushed as the only argument and nothing is
    /// read back.
    /// </summary>
    private class System_Action_int_Event : LuaDelegate    
    {
        public System_Action_int_Event(LuaFunction func) : base(func) { }
        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Int32 param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        /// <summary>
        /// Lua receives (self, n), so a function written as t:f(n) gets the int in its n parameter.
        /// </summary>
        public void CallWithSelf(System.Int32 param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public System.Action<System.Int32> System_Action_int(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default accepts any int and ignores it.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            System_Action_int_Event target = new System_Action_int_Event(func);
            System.Action<System.Int32> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Action_int_Event target = new System_Action_int_Event(func, self);
            System.Action<System.Int32> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Action_int(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32>), L, pos);
    }
    
    private void Push_System_Action_int(IntPtr L, System.Action<System.Int32> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Comparison&lt;int&gt; wrapper. Both ints are pushed in order and the Lua result becomes the
    /// comparison value, whose sign the caller reads as less than, equal or greater than.
    /// </summary>
    private class System_Comparison_int_Event : LuaDelegate    
    {
        public System_Comparison_int_Event(LuaFunction func) : base(func) { }
        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public System.Int32 Call(System.Int32 param0, System.Int32 param1)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.Push(param1);
                    func.PCall();
                        // The (int) cast drops any fraction toward zero. A Lua result of -0.5
                        // becomes 0, so the pair counts as equal, while -1.5 becomes -1 and still
                        // means less than.
                        System.Int32 ret = (int)func.CheckNumber();
                    func.EndPCall();
                        return ret;
        }
        
        public System.Int32 CallWithSelf(System.Int32 param0, System.Int32 param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.Push(param1);
                    func.PCall();
                        // Same truncation as Call. Returning 2.9 from the with-self function gives
                        // 2.
                        System.Int32 ret = (int)func.CheckNumber();
                    func.EndPCall();
                        return ret;
        }
    }
        
    public System.Comparison<System.Int32> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func yields a comparison that returns 0 for every pair, so every pair counts as
        // equal.
        if (func == null) return (param0, param1) => { return 0; };
        if (!flag)   
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func);
            System.Comparison<System.Int32> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
            System.Comparison<System.Int32> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Comparison_int(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Int32>), L, pos);
    }
    
    private void Push_System_Comparison_int(IntPtr L, System.Comparison<System.Int32> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Func&lt;int,int&gt; wrapper: one int in, one number out, converted with the same truncating
    /// (int) cast as the comparison wrapper.
    /// </summary>
    private class System_Func_int_int_Event : LuaDelegate    
    {
        public System_Func_int_int_Event(LuaFunction func) : base(func) { }
        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public System.Int32 Call(System.Int32 param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                        // Example: a Lua function returning n / 2 for n = 7 produces 3.5, which
                        // the cast turns into 3.
                        System.Int32 ret = (int)func.CheckNumber();
                    func.EndPCall();
                        return ret;
        }
        
        public System.Int32 CallWithSelf(System.Int32 param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                        System.Int32 ret = (int)func.CheckNumber();
                    func.EndPCall();
                        return ret;
        }
    }
        
    public System.Func<System.Int32, System.Int32> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func maps every input to 0.
        if (func == null) return (param0) => { return 0; };
        if (!flag)   
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func);
            System.Func<System.Int32, System.Int32> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
            // Binding CallWithSelf means the Lua function's first parameter is self and the int
            // arrives second.
            System.Func<System.Int32, System.Int32> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Func_int_int(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32, System.Int32>), L, pos);
    }
    
    private void Push_System_Func_int_int(IntPtr L, System.Func<System.Int32, System.Int32> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Void wrapper for Action&lt;GameObject&gt;. The GameObject is pushed with PushSealed, the
    /// overload every GameObject argument in this class uses.
    /// </summary>
    private class System_Action_UnityEngine_GameObject_Event : LuaDelegate    
    {
        public System_Action_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.GameObject param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    // The order is self, then the GameObject. PushSealed is kept for the object
                    // even after self is pushed with Push.
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public System.Action<UnityEngine.GameObject> System_Action_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the GameObject, including a null one.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func);
            System.Action<UnityEngine.GameObject> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func, self);
            System.Action<UnityEngine.GameObject> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Action_UnityEngine_GameObject(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject>), L, pos);
    }
    
    private void Push_System_Action_UnityEngine_GameObject(IntPtr L, System.Action<UnityEngine.GameObject> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Two-argument void wrapper. The string and the UnityEngine.Object both go through plain Push
    /// in declaration order, so Lua receives (string, object).
    /// </summary>
    private class System_Action_string_UnityEngine_Object_Event : LuaDelegate    
    {
        public System_Action_string_UnityEngine_Object_Event(LuaFunction func) : base(func) { }
        public System_Action_string_UnityEngine_Object_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.String param0, UnityEngine.Object param1)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.Push(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.String param0, UnityEngine.Object param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.Push(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public System.Action<System.String, UnityEngine.Object> System_Action_string_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default takes both arguments and ignores them.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            System_Action_string_UnityEngine_Object_Event target = new System_Action_string_UnityEngine_Object_Event(func);
            System.Action<System.String, UnityEngine.Object> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Action_string_UnityEngine_Object_Event target = new System_Action_string_UnityEngine_Object_Event(func, self);
            System.Action<System.String, UnityEngine.Object> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    /// <summary>
    /// The check is against the exact two-parameter closed Action, not against Action&lt;string&gt;
    /// or any other arity.
    /// </summary>
    private bool Check_System_Action_string_UnityEngine_Object(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.String, UnityEngine.Object>), L, pos);
    }
    
    private void Push_System_Action_string_UnityEngine_Object(IntPtr L, System.Action<System.String, UnityEngine.Object> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Wraps a Lua function as DlgLevelChange, which takes a string and returns an IEnumerator. The
    /// result comes from func.CheckObject asked for IEnumerator and is then cast to that type.
    /// </summary>
    private class DlgLevelChange_Event : LuaDelegate    
    {
        public DlgLevelChange_Event(LuaFunction func) : base(func) { }
        public DlgLevelChange_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public System.Collections.IEnumerator Call(System.String param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                        // A non-null object of another type makes the explicit cast throw
                        // InvalidCastException. A null result passes the cast and reaches the
                        // caller as null.
                        System.Collections.IEnumerator ret = (System.Collections.IEnumerator)func.CheckObject(typeof(System.Collections.IEnumerator));
                    func.EndPCall();
                        return ret;
        }
        
        public System.Collections.IEnumerator CallWithSelf(System.String param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                        // Same conversion as Call; self being pushed first does not change which
                        // value is read back.
                        System.Collections.IEnumerator ret = (System.Collections.IEnumerator)func.CheckObject(typeof(System.Collections.IEnumerator));
                    func.EndPCall();
                        return ret;
        }
    }
        
    public DlgLevelChange DlgLevelChange(LuaFunction func, LuaTable self, bool flag)    
    {
        // With no func the delegate returns null, not an enumerator, so a caller that iterates or
        // starts the result must cope with null.
        if (func == null) return (param0) => { return null; };
        if (!flag)   
        {
            DlgLevelChange_Event target = new DlgLevelChange_Event(func);
            DlgLevelChange dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            DlgLevelChange_Event target = new DlgLevelChange_Event(func, self);
            DlgLevelChange dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_DlgLevelChange(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(DlgLevelChange), L, pos);
    }
    
    private void Push_DlgLevelChange(IntPtr L, DlgLevelChange o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Void wrapper for InputRoot.FingerDownMethod. A Vector2 and then a GameObject are pushed, so
    /// Lua receives (Vector2, GameObject).
    /// </summary>
    private class InputRoot_FingerDownMethod_Event : LuaDelegate    
    {
        public InputRoot_FingerDownMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_FingerDownMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1)
        {
                    func.BeginPCall();
                    // self leads, so the Lua function sees (self, Vector2, GameObject).
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.FingerDownMethod InputRoot_FingerDownMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op takes both arguments and does nothing, so a handler registered without a
        // function stays silent.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            InputRoot_FingerDownMethod_Event target = new InputRoot_FingerDownMethod_Event(func);
            InputRoot.FingerDownMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_FingerDownMethod_Event target = new InputRoot_FingerDownMethod_Event(func, self);
            InputRoot.FingerDownMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_FingerDownMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.FingerDownMethod), L, pos);
    }
    
    private void Push_InputRoot_FingerDownMethod(IntPtr L, InputRoot.FingerDownMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Three-argument void wrapper. The HoverEventPhase value is pushed last through the general
    /// Push overload.
    /// </summary>
    private class InputRoot_FingerHoverMethod_Event : LuaDelegate    
    {
        public InputRoot_FingerHoverMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_FingerHoverMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, HoverEventPhase param2)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, HoverEventPhase param2)
        {
                    func.BeginPCall();
                    // With self first, the phase arrives as the fourth Lua argument.
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.FingerHoverMethod InputRoot_FingerHoverMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores all three arguments.
        if (func == null) return (param0, param1, param2) => {};
        if (!flag)   
        {
            InputRoot_FingerHoverMethod_Event target = new InputRoot_FingerHoverMethod_Event(func);
            InputRoot.FingerHoverMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_FingerHoverMethod_Event target = new InputRoot_FingerHoverMethod_Event(func, self);
            InputRoot.FingerHoverMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_FingerHoverMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.FingerHoverMethod), L, pos);
    }
    
    private void Push_InputRoot_FingerHoverMethod(IntPtr L, InputRoot.FingerHoverMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Same argument layout as the hover wrapper, except the third value is a MotionEventPhase.
    /// </summary>
    private class InputRoot_FingerMoveMethod_Event : LuaDelegate    
    {
        public InputRoot_FingerMoveMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_FingerMoveMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, MotionEventPhase param2)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, MotionEventPhase param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.FingerMoveMethod InputRoot_FingerMoveMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func gives a handler that ignores position, object and phase.
        if (func == null) return (param0, param1, param2) => {};
        if (!flag)   
        {
            InputRoot_FingerMoveMethod_Event target = new InputRoot_FingerMoveMethod_Event(func);
            InputRoot.FingerMoveMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_FingerMoveMethod_Event target = new InputRoot_FingerMoveMethod_Event(func, self);
            InputRoot.FingerMoveMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_FingerMoveMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.FingerMoveMethod), L, pos);
    }
    
    private void Push_InputRoot_FingerMoveMethod(IntPtr L, InputRoot.FingerMoveMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// A separate class with the same body as the FingerMoveMethod wrapper. The delegate types
    /// differ, so each has its own wrapper, creator, check and push.
    /// </summary>
    private class InputRoot_FingerStationaryMethod_Event : LuaDelegate    
    {
        public InputRoot_FingerStationaryMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_FingerStationaryMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, MotionEventPhase param2)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, MotionEventPhase param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.FingerStationaryMethod InputRoot_FingerStationaryMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // Same three-parameter no-op as the move creator, typed as FingerStationaryMethod.
        if (func == null) return (param0, param1, param2) => {};
        if (!flag)   
        {
            InputRoot_FingerStationaryMethod_Event target = new InputRoot_FingerStationaryMethod_Event(func);
            InputRoot.FingerStationaryMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_FingerStationaryMethod_Event target = new InputRoot_FingerStationaryMethod_Event(func, self);
            InputRoot.FingerStationaryMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_FingerStationaryMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.FingerStationaryMethod), L, pos);
    }
    
    private void Push_InputRoot_FingerStationaryMethod(IntPtr L, InputRoot.FingerStationaryMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Two-argument void wrapper with the same (Vector2, GameObject) layout as FingerDownMethod.
    /// </summary>
    private class InputRoot_FingerUpMethod_Event : LuaDelegate    
    {
        public InputRoot_FingerUpMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_FingerUpMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.FingerUpMethod InputRoot_FingerUpMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // With no function the delegate returns without doing anything.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            InputRoot_FingerUpMethod_Event target = new InputRoot_FingerUpMethod_Event(func);
            InputRoot.FingerUpMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_FingerUpMethod_Event target = new InputRoot_FingerUpMethod_Event(func, self);
            InputRoot.FingerUpMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_FingerUpMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.FingerUpMethod), L, pos);
    }
    
    private void Push_InputRoot_FingerUpMethod(IntPtr L, InputRoot.FingerUpMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Four arguments are pushed in declaration order: Vector2, GameObject, a second Vector2 and a
    /// ContinuousGestureEventPhase. Nothing is read back.
    /// </summary>
    private class InputRoot_FirstFingerDragMethod_Event : LuaDelegate    
    {
        public InputRoot_FirstFingerDragMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_FirstFingerDragMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, UnityEngine.Vector2 param2, ContinuousGestureEventPhase param3)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.Push(param3);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, UnityEngine.Vector2 param2, ContinuousGestureEventPhase param3)
        {
                    func.BeginPCall();
                    // self comes first, shifting the four values to Lua arguments two through
                    // five.
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.Push(param3);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.FirstFingerDragMethod InputRoot_FirstFingerDragMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // The four-parameter no-op ignores every argument.
        if (func == null) return (param0, param1, param2, param3) => {};
        if (!flag)   
        {
            InputRoot_FirstFingerDragMethod_Event target = new InputRoot_FirstFingerDragMethod_Event(func);
            InputRoot.FirstFingerDragMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_FirstFingerDragMethod_Event target = new InputRoot_FirstFingerDragMethod_Event(func, self);
            InputRoot.FirstFingerDragMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_FirstFingerDragMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.FirstFingerDragMethod), L, pos);
    }
    
    private void Push_InputRoot_FirstFingerDragMethod(IntPtr L, InputRoot.FirstFingerDragMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Same four-value layout as the first-finger drag wrapper, bound to
    /// InputRoot.TwoFingerDragMethod.
    /// </summary>
    private class InputRoot_TwoFingerDragMethod_Event : LuaDelegate    
    {
        public InputRoot_TwoFingerDragMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_TwoFingerDragMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, UnityEngine.Vector2 param2, ContinuousGestureEventPhase param3)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.Push(param3);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, UnityEngine.Vector2 param2, ContinuousGestureEventPhase param3)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.Push(param3);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.TwoFingerDragMethod InputRoot_TwoFingerDragMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // No function gives a handler that ignores all four values.
        if (func == null) return (param0, param1, param2, param3) => {};
        if (!flag)   
        {
            InputRoot_TwoFingerDragMethod_Event target = new InputRoot_TwoFingerDragMethod_Event(func);
            InputRoot.TwoFingerDragMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_TwoFingerDragMethod_Event target = new InputRoot_TwoFingerDragMethod_Event(func, self);
            InputRoot.TwoFingerDragMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_TwoFingerDragMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.TwoFingerDragMethod), L, pos);
    }
    
    private void Push_InputRoot_TwoFingerDragMethod(IntPtr L, InputRoot.TwoFingerDragMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Two-argument void wrapper with the (Vector2, GameObject) layout, bound to LongPressMethod.
    /// </summary>
    private class InputRoot_LongPressMethod_Event : LuaDelegate    
    {
        public InputRoot_LongPressMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_LongPressMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.LongPressMethod InputRoot_LongPressMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default for long presses ignores both arguments.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            InputRoot_LongPressMethod_Event target = new InputRoot_LongPressMethod_Event(func);
            InputRoot.LongPressMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_LongPressMethod_Event target = new InputRoot_LongPressMethod_Event(func, self);
            InputRoot.LongPressMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_LongPressMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.LongPressMethod), L, pos);
    }
    
    private void Push_InputRoot_LongPressMethod(IntPtr L, InputRoot.LongPressMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Two-argument void wrapper with the (Vector2, GameObject) layout, bound to TapMethod.
    /// </summary>
    private class InputRoot_TapMethod_Event : LuaDelegate    
    {
        public InputRoot_TapMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_TapMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.TapMethod InputRoot_TapMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // Without a function, tap notifications are accepted and ignored.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            InputRoot_TapMethod_Event target = new InputRoot_TapMethod_Event(func);
            InputRoot.TapMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_TapMethod_Event target = new InputRoot_TapMethod_Event(func, self);
            InputRoot.TapMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_TapMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.TapMethod), L, pos);
    }
    
    private void Push_InputRoot_TapMethod(IntPtr L, InputRoot.TapMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Five arguments are pushed: a Vector2, two GameObjects each through PushSealed, a float and
    /// another Vector2. Nothing is read back.
    /// </summary>
    private class InputRoot_SwipeMethod_Event : LuaDelegate    
    {
        public InputRoot_SwipeMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_SwipeMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, UnityEngine.GameObject param2, System.Single param3, UnityEngine.Vector2 param4)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PushSealed(param2);
                    func.Push(param3);
                    func.Push(param4);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, UnityEngine.GameObject param2, System.Single param3, UnityEngine.Vector2 param4)
        {
                    func.BeginPCall();
                    // With self first, the second Vector2 lands in the sixth Lua argument
                    // position.
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PushSealed(param2);
                    func.Push(param3);
                    func.Push(param4);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.SwipeMethod InputRoot_SwipeMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // The five-parameter no-op ignores every argument.
        if (func == null) return (param0, param1, param2, param3, param4) => {};
        if (!flag)   
        {
            InputRoot_SwipeMethod_Event target = new InputRoot_SwipeMethod_Event(func);
            InputRoot.SwipeMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_SwipeMethod_Event target = new InputRoot_SwipeMethod_Event(func, self);
            InputRoot.SwipeMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_SwipeMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.SwipeMethod), L, pos);
    }
    
    private void Push_InputRoot_SwipeMethod(IntPtr L, InputRoot.SwipeMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Pushes a Vector2, a GameObject, two floats and a ContinuousGestureEventPhase, in that order.
    /// </summary>
    private class InputRoot_PinchMethod_Event : LuaDelegate    
    {
        public InputRoot_PinchMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_PinchMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, System.Single param2, System.Single param3, ContinuousGestureEventPhase param4)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.Push(param3);
                    func.Push(param4);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, System.Single param2, System.Single param3, ContinuousGestureEventPhase param4)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.Push(param3);
                    func.Push(param4);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.PinchMethod InputRoot_PinchMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func gives a handler that ignores all five values.
        if (func == null) return (param0, param1, param2, param3, param4) => {};
        if (!flag)   
        {
            InputRoot_PinchMethod_Event target = new InputRoot_PinchMethod_Event(func);
            InputRoot.PinchMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_PinchMethod_Event target = new InputRoot_PinchMethod_Event(func, self);
            InputRoot.PinchMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_PinchMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.PinchMethod), L, pos);
    }
    
    private void Push_InputRoot_PinchMethod(IntPtr L, InputRoot.PinchMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Four arguments: a Vector2, a GameObject and two floats, pushed in declaration order with no
    /// result read.
    /// </summary>
    private class InputRoot_TwistMethod_Event : LuaDelegate    
    {
        public InputRoot_TwistMethod_Event(LuaFunction func) : base(func) { }
        public InputRoot_TwistMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, System.Single param2, System.Single param3)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.Push(param3);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.GameObject param1, System.Single param2, System.Single param3)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.Push(param2);
                    func.Push(param3);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public InputRoot.TwistMethod InputRoot_TwistMethod(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores all four values.
        if (func == null) return (param0, param1, param2, param3) => {};
        if (!flag)   
        {
            InputRoot_TwistMethod_Event target = new InputRoot_TwistMethod_Event(func);
            InputRoot.TwistMethod dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            InputRoot_TwistMethod_Event target = new InputRoot_TwistMethod_Event(func, self);
            InputRoot.TwistMethod dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_InputRoot_TwistMethod(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(InputRoot.TwistMethod), L, pos);
    }
    
    private void Push_InputRoot_TwistMethod(IntPtr L, InputRoot.TwistMethod o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Two strings pushed in order and nothing read back. Lua receives (first, second), or (self,
    /// first, second) in the with-self form.
    /// </summary>
    private class System_Action_string_string_Event : LuaDelegate    
    {
        public System_Action_string_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.String param0, System.String param1)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.Push(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.String param0, System.String param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.Push(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public System.Action<System.String, System.String> System_Action_string_string(LuaFunction func, LuaTable self, bool flag)    
    {
        // Without a function, both strings are accepted and ignored.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            System_Action_string_string_Event target = new System_Action_string_string_Event(func);
            System.Action<System.String, System.String> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Action_string_string_Event target = new System_Action_string_string_Event(func, self);
            System.Action<System.String, System.String> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Action_string_string(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.String, System.String>), L, pos);
    }
    
    private void Push_System_Action_string_string(IntPtr L, System.Action<System.String, System.String> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// The GameObject goes through PushSealed and the PointerEventData through PushObject. Each
    /// argument keeps the push overload used for its type elsewhere in this class.
    /// </summary>
    private class DlgDefine_VoidDelegate_Event : LuaDelegate    
    {
        public DlgDefine_VoidDelegate_Event(LuaFunction func) : base(func) { }
        public DlgDefine_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PushObject(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.PushObject(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public DlgDefine.VoidDelegate DlgDefine_VoidDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores both the GameObject and the event data.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            DlgDefine_VoidDelegate_Event target = new DlgDefine_VoidDelegate_Event(func);
            DlgDefine.VoidDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            DlgDefine_VoidDelegate_Event target = new DlgDefine_VoidDelegate_Event(func, self);
            DlgDefine.VoidDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_DlgDefine_VoidDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(DlgDefine.VoidDelegate), L, pos);
    }
    
    private void Push_DlgDefine_VoidDelegate(IntPtr L, DlgDefine.VoidDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single-GameObject void wrapper, pushed with PushSealed like other GameObject arguments.
    /// </summary>
    private class DlgDefine_EventCallback_Event : LuaDelegate    
    {
        public DlgDefine_EventCallback_Event(LuaFunction func) : base(func) { }
        public DlgDefine_EventCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.GameObject param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public DlgDefine.EventCallback DlgDefine_EventCallback(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func gives a callback that ignores its GameObject.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            DlgDefine_EventCallback_Event target = new DlgDefine_EventCallback_Event(func);
            DlgDefine.EventCallback dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            DlgDefine_EventCallback_Event target = new DlgDefine_EventCallback_Event(func, self);
            DlgDefine.EventCallback dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_DlgDefine_EventCallback(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(DlgDefine.EventCallback), L, pos);
    }
    
    private void Push_DlgDefine_EventCallback(IntPtr L, DlgDefine.EventCallback o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single-argument void wrapper; the PointerEventData goes through PushObject.
    /// </summary>
    private class DlgDefine_DragDelegate_Event : LuaDelegate    
    {
        public DlgDefine_DragDelegate_Event(LuaFunction func) : base(func) { }
        public DlgDefine_DragDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.EventSystems.PointerEventData param0)
        {
                    func.BeginPCall();
                    func.PushObject(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushObject(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public DlgDefine.DragDelegate DlgDefine_DragDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the event data.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            DlgDefine_DragDelegate_Event target = new DlgDefine_DragDelegate_Event(func);
            DlgDefine.DragDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            DlgDefine_DragDelegate_Event target = new DlgDefine_DragDelegate_Event(func, self);
            DlgDefine.DragDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_DlgDefine_DragDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(DlgDefine.DragDelegate), L, pos);
    }
    
    private void Push_DlgDefine_DragDelegate(IntPtr L, DlgDefine.DragDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Pushes a bool, a Texture through plain Push and a Texture2D through PushSealed, in that
    /// order. Nothing is read back.
    /// </summary>
    private class ImageCropper_CropResult_Event : LuaDelegate    
    {
        public ImageCropper_CropResult_Event(LuaFunction func) : base(func) { }
        public ImageCropper_CropResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Boolean param0, UnityEngine.Texture param1, UnityEngine.Texture2D param2)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.Push(param1);
                    func.PushSealed(param2);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.Boolean param0, UnityEngine.Texture param1, UnityEngine.Texture2D param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.Push(param1);
                    func.PushSealed(param2);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public ImageCropper.CropResult ImageCropper_CropResult(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the bool and both textures.
        if (func == null) return (param0, param1, param2) => {};
        if (!flag)   
        {
            ImageCropper_CropResult_Event target = new ImageCropper_CropResult_Event(func);
            ImageCropper.CropResult dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            ImageCropper_CropResult_Event target = new ImageCropper_CropResult_Event(func, self);
            ImageCropper.CropResult dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_ImageCropper_CropResult(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(ImageCropper.CropResult), L, pos);
    }
    
    private void Push_ImageCropper_CropResult(IntPtr L, ImageCropper.CropResult o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// The only wrapper here whose delegate takes ref parameters. Its methods both send the ints to
    /// Lua and overwrite them with what Lua returns.
    /// </summary>
    private class ImageCropper_ImageResizePolicy_Event : LuaDelegate    
    {
        public ImageCropper_ImageResizePolicy_Event(LuaFunction func) : base(func) { }
        public ImageCropper_ImageResizePolicy_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Both ints are passed by ref: their current values go to Lua, and the two numbers the Lua
        /// function returns become their new values.
        /// </summary>
        public void Call(ref System.Int32 param0, ref System.Int32 param1)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    // The casts truncate. Example: Lua returns 300.8 and 200, which leaves param0
                    // at 300 and param1 at 200.
                    param0 = (int)func.CheckNumber();
                    param1 = (int)func.CheckNumber();
                    func.EndPCall();
        }
        
        public void CallWithSelf(ref System.Int32 param0, ref System.Int32 param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    // The ints are written back after PCall and before EndPCall, as in Call. self
                    // takes the first argument slot and does not shift which return values are
                    // read.
                    param0 = (int)func.CheckNumber();
                    param1 = (int)func.CheckNumber();
                    func.EndPCall();
        }
    }
        
    public ImageCropper.ImageResizePolicy ImageCropper_ImageResizePolicy(LuaFunction func, LuaTable self, bool flag)    
    {
        // C# requires typed parameters on a lambda with ref parameters, hence the explicit
        // signature. The no-op leaves both ints as the caller passed them.
        if (func == null) return (ref System.Int32 param0, ref System.Int32 param1) => {};
        if (!flag)   
        {
            ImageCropper_ImageResizePolicy_Event target = new ImageCropper_ImageResizePolicy_Event(func);
            ImageCropper.ImageResizePolicy dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            ImageCropper_ImageResizePolicy_Event target = new ImageCropper_ImageResizePolicy_Event(func, self);
            ImageCropper.ImageResizePolicy dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_ImageCropper_ImageResizePolicy(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(ImageCropper.ImageResizePolicy), L, pos);
    }
    
    private void Push_ImageCropper_ImageResizePolicy(IntPtr L, ImageCropper.ImageResizePolicy o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single-float void wrapper; the float is pushed through plain Push.
    /// </summary>
    private class System_Action_float_Event : LuaDelegate    
    {
        public System_Action_float_Event(LuaFunction func) : base(func) { }
        public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Single param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.Single param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public System.Action<System.Single> System_Action_float(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func gives a callback that ignores the float.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            System_Action_float_Event target = new System_Action_float_Event(func);
            System.Action<System.Single> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Action_float_Event target = new System_Action_float_Event(func, self);
            System.Action<System.Single> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Action_float(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Single>), L, pos);
    }
    
    private void Push_System_Action_float(IntPtr L, System.Action<System.Single> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Wraps InputField.OnValidateInput. The text, the int index and the typed character go in, and
    /// the Lua number returned is cast to char.
    /// </summary>
    private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate    
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public System.Char Call(System.String param0, System.Int32 param1, System.Char param2)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                        // The cast maps a character code to its char, so returning 65 gives 'A'
                        // and returning 0 gives '\0'.
                        System.Char ret = (char)func.CheckNumber();
                    func.EndPCall();
                        return ret;
        }
        
        public System.Char CallWithSelf(System.String param0, System.Int32 param1, System.Char param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                        System.Char ret = (char)func.CheckNumber();
                    func.EndPCall();
                        return ret;
        }
    }
        
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)    
    {
        // The null-func default returns '\0' for every character. Unity's InputField does not
        // append a character whose validation result is 0, so such a field accepts no typed input.
        if (func == null) return (param0, param1, param2) => { return '\0'; };
        if (!flag)   
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }
    
    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// The HTTPRequest goes through PushSealed and the two longs through Push, in declaration
    /// order. Nothing is read back.
    /// </summary>
    private class BestHTTP_OnUploadProgressDelegate_Event : LuaDelegate    
    {
        public BestHTTP_OnUploadProgressDelegate_Event(LuaFunction func) : base(func) { }
        public BestHTTP_OnUploadProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(BestHTTP.HTTPRequest param0, System.Int64 param1, System.Int64 param2)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(BestHTTP.HTTPRequest param0, System.Int64 param1, System.Int64 param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public BestHTTP.OnUploadProgressDelegate BestHTTP_OnUploadProgressDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the request and both counts.
        if (func == null) return (param0, param1, param2) => {};
        if (!flag)   
        {
            BestHTTP_OnUploadProgressDelegate_Event target = new BestHTTP_OnUploadProgressDelegate_Event(func);
            BestHTTP.OnUploadProgressDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            BestHTTP_OnUploadProgressDelegate_Event target = new BestHTTP_OnUploadProgressDelegate_Event(func, self);
            BestHTTP.OnUploadProgressDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_BestHTTP_OnUploadProgressDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnUploadProgressDelegate), L, pos);
    }
    
    private void Push_BestHTTP_OnUploadProgressDelegate(IntPtr L, BestHTTP.OnUploadProgressDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Same (HTTPRequest, long, long) layout as the upload wrapper, bound to the download delegate
    /// type.
    /// </summary>
    private class BestHTTP_OnDownloadProgressDelegate_Event : LuaDelegate    
    {
        public BestHTTP_OnDownloadProgressDelegate_Event(LuaFunction func) : base(func) { }
        public BestHTTP_OnDownloadProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(BestHTTP.HTTPRequest param0, System.Int64 param1, System.Int64 param2)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(BestHTTP.HTTPRequest param0, System.Int64 param1, System.Int64 param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public BestHTTP.OnDownloadProgressDelegate BestHTTP_OnDownloadProgressDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // Without a function, download progress reports are accepted and ignored.
        if (func == null) return (param0, param1, param2) => {};
        if (!flag)   
        {
            BestHTTP_OnDownloadProgressDelegate_Event target = new BestHTTP_OnDownloadProgressDelegate_Event(func);
            BestHTTP.OnDownloadProgressDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            BestHTTP_OnDownloadProgressDelegate_Event target = new BestHTTP_OnDownloadProgressDelegate_Event(func, self);
            BestHTTP.OnDownloadProgressDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_BestHTTP_OnDownloadProgressDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnDownloadProgressDelegate), L, pos);
    }
    
    private void Push_BestHTTP_OnDownloadProgressDelegate(IntPtr L, BestHTTP.OnDownloadProgressDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Pushes the request with PushSealed and the response with PushObject. The response may be
    /// null; how that reaches Lua depends on PushObject.
    /// </summary>
    private class BestHTTP_OnRequestFinishedDelegate_Event : LuaDelegate    
    {
        public BestHTTP_OnRequestFinishedDelegate_Event(LuaFunction func) : base(func) { }
        public BestHTTP_OnRequestFinishedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PushObject(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.PushObject(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public BestHTTP.OnRequestFinishedDelegate BestHTTP_OnRequestFinishedDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores both request and response.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            BestHTTP_OnRequestFinishedDelegate_Event target = new BestHTTP_OnRequestFinishedDelegate_Event(func);
            BestHTTP.OnRequestFinishedDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            BestHTTP_OnRequestFinishedDelegate_Event target = new BestHTTP_OnRequestFinishedDelegate_Event(func, self);
            BestHTTP.OnRequestFinishedDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_BestHTTP_OnRequestFinishedDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnRequestFinishedDelegate), L, pos);
    }
    
    private void Push_BestHTTP_OnRequestFinishedDelegate(IntPtr L, BestHTTP.OnRequestFinishedDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Three arguments go in and a boolean comes back through CheckBoolean. The request uses
    /// PushSealed, and the certificate and chain use PushObject.
    /// </summary>
    private class System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event : LuaDelegate    
    {
        public System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event(LuaFunction func) : base(func) { }
        public System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public System.Boolean Call(BestHTTP.HTTPRequest param0, System.Security.Cryptography.X509Certificates.X509Certificate param1, System.Security.Cryptography.X509Certificates.X509Chain param2)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PushObject(param1);
                    func.PushObject(param2);
                    func.PCall();
                        // The boolean is read before EndPCall, like every other result in this
                        // class, and becomes the delegate's return value unchanged.
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
        
        public System.Boolean CallWithSelf(BestHTTP.HTTPRequest param0, System.Security.Cryptography.X509Certificates.X509Certificate param1, System.Security.Cryptography.X509Certificates.X509Chain param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.PushObject(param1);
                    func.PushObject(param2);
                    func.PCall();
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
    }
        
    public System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean> System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool(LuaFunction func, LuaTable self, bool flag)    
    {
        // With no function the delegate returns false for every request, certificate and chain.
        if (func == null) return (param0, param1, param2) => { return false; };
        if (!flag)   
        {
            System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event target = new System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event(func);
            System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event target = new System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool_Event(func, self);
            System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean>), L, pos);
    }
    
    private void Push_System_Func_BestHTTP_HTTPRequest_System_Security_Cryptography_X509Certificates_X509Certificate_System_Security_Cryptography_X509Certificates_X509Chain_bool(IntPtr L, System.Func<BestHTTP.HTTPRequest, System.Security.Cryptography.X509Certificates.X509Certificate, System.Security.Cryptography.X509Certificates.X509Chain, System.Boolean> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Three arguments (request, response, Uri) go in and a boolean comes back through
    /// CheckBoolean.
    /// </summary>
    private class BestHTTP_OnBeforeRedirectionDelegate_Event : LuaDelegate    
    {
        public BestHTTP_OnBeforeRedirectionDelegate_Event(LuaFunction func) : base(func) { }
        public BestHTTP_OnBeforeRedirectionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public System.Boolean Call(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1, System.Uri param2)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PushObject(param1);
                    func.PushObject(param2);
                    func.PCall();
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
        
        public System.Boolean CallWithSelf(BestHTTP.HTTPRequest param0, BestHTTP.HTTPResponse param1, System.Uri param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.PushObject(param1);
                    func.PushObject(param2);
                    func.PCall();
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
    }
        
    public BestHTTP.OnBeforeRedirectionDelegate BestHTTP_OnBeforeRedirectionDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func returns false for every call.
        if (func == null) return (param0, param1, param2) => { return false; };
        if (!flag)   
        {
            BestHTTP_OnBeforeRedirectionDelegate_Event target = new BestHTTP_OnBeforeRedirectionDelegate_Event(func);
            BestHTTP.OnBeforeRedirectionDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            BestHTTP_OnBeforeRedirectionDelegate_Event target = new BestHTTP_OnBeforeRedirectionDelegate_Event(func, self);
            BestHTTP.OnBeforeRedirectionDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_BestHTTP_OnBeforeRedirectionDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnBeforeRedirectionDelegate), L, pos);
    }
    
    private void Push_BestHTTP_OnBeforeRedirectionDelegate(IntPtr L, BestHTTP.OnBeforeRedirectionDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single HTTPRequest argument pushed with PushSealed and no result read.
    /// </summary>
    private class BestHTTP_OnBeforeHeaderSendDelegate_Event : LuaDelegate    
    {
        public BestHTTP_OnBeforeHeaderSendDelegate_Event(LuaFunction func) : base(func) { }
        public BestHTTP_OnBeforeHeaderSendDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(BestHTTP.HTTPRequest param0)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(BestHTTP.HTTPRequest param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public BestHTTP.OnBeforeHeaderSendDelegate BestHTTP_OnBeforeHeaderSendDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the request.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            BestHTTP_OnBeforeHeaderSendDelegate_Event target = new BestHTTP_OnBeforeHeaderSendDelegate_Event(func);
            BestHTTP.OnBeforeHeaderSendDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            BestHTTP_OnBeforeHeaderSendDelegate_Event target = new BestHTTP_OnBeforeHeaderSendDelegate_Event(func, self);
            BestHTTP.OnBeforeHeaderSendDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_BestHTTP_OnBeforeHeaderSendDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnBeforeHeaderSendDelegate), L, pos);
    }
    
    private void Push_BestHTTP_OnBeforeHeaderSendDelegate(IntPtr L, BestHTTP.OnBeforeHeaderSendDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Pushes a string and a List&lt;string&gt;; the list goes through PushSealed. Nothing is read
    /// back.
    /// </summary>
    private class BestHTTP_OnHeaderEnumerationDelegate_Event : LuaDelegate    
    {
        public BestHTTP_OnHeaderEnumerationDelegate_Event(LuaFunction func) : base(func) { }
        public BestHTTP_OnHeaderEnumerationDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.String param0, System.Collections.Generic.List<System.String> param1)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.String param0, System.Collections.Generic.List<System.String> param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PushSealed(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public BestHTTP.OnHeaderEnumerationDelegate BestHTTP_OnHeaderEnumerationDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores both the name and the list.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            BestHTTP_OnHeaderEnumerationDelegate_Event target = new BestHTTP_OnHeaderEnumerationDelegate_Event(func);
            BestHTTP.OnHeaderEnumerationDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            BestHTTP_OnHeaderEnumerationDelegate_Event target = new BestHTTP_OnHeaderEnumerationDelegate_Event(func, self);
            BestHTTP.OnHeaderEnumerationDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_BestHTTP_OnHeaderEnumerationDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(BestHTTP.OnHeaderEnumerationDelegate), L, pos);
    }
    
    private void Push_BestHTTP_OnHeaderEnumerationDelegate(IntPtr L, BestHTTP.OnHeaderEnumerationDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Predicate over strings: the string is pushed and the first Lua result is read with
    /// CheckBoolean.
    /// </summary>
    private class System_Predicate_string_Event : LuaDelegate    
    {
        public System_Predicate_string_Event(LuaFunction func) : base(func) { }
        public System_Predicate_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public bool Call(System.String param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
        
        public bool CallWithSelf(System.String param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
    }
        
    public System.Predicate<System.String> System_Predicate_string(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func rejects every string, so List<string>.Exists with it returns false and
        // FindAll returns an empty list.
        if (func == null) return (param0) => { return false; };
        if (!flag)   
        {
            System_Predicate_string_Event target = new System_Predicate_string_Event(func);
            System.Predicate<System.String> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Predicate_string_Event target = new System_Predicate_string_Event(func, self);
            System.Predicate<System.String> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Predicate_string(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.String>), L, pos);
    }
    
    private void Push_System_Predicate_string(IntPtr L, System.Predicate<System.String> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single-string void wrapper; the string is pushed through plain Push.
    /// </summary>
    private class System_Action_string_Event : LuaDelegate    
    {
        public System_Action_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.String param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.String param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag)    
    {
        // Without a function, every string is accepted and ignored.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            System_Action_string_Event target = new System_Action_string_Event(func);
            System.Action<System.String> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            System.Action<System.String> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Action_string(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
    }
    
    private void Push_System_Action_string(IntPtr L, System.Action<System.String> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Comparison over strings. Both strings are pushed in order and the Lua number is cast to int
    /// as the comparison result.
    /// </summary>
    private class System_Comparison_string_Event : LuaDelegate    
    {
        public System_Comparison_string_Event(LuaFunction func) : base(func) { }
        public System_Comparison_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public System.Int32 Call(System.String param0, System.String param1)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.Push(param1);
                    func.PCall();
                        // The (int) cast truncates toward zero, so a Lua result of 0.7 becomes 0
                        // and makes the strings compare equal.
                        System.Int32 ret = (int)func.CheckNumber();
                    func.EndPCall();
                        return ret;
        }
        
        public System.Int32 CallWithSelf(System.String param0, System.String param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.Push(param1);
                    func.PCall();
                        System.Int32 ret = (int)func.CheckNumber();
                    func.EndPCall();
                        return ret;
        }
    }
        
    public System.Comparison<System.String> System_Comparison_string(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func returns 0 for every pair, so every pair of strings compares equal.
        if (func == null) return (param0, param1) => { return 0; };
        if (!flag)   
        {
            System_Comparison_string_Event target = new System_Comparison_string_Event(func);
            System.Comparison<System.String> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Comparison_string_Event target = new System_Comparison_string_Event(func, self);
            System.Comparison<System.String> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Comparison_string(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.String>), L, pos);
    }
    
    private void Push_System_Comparison_string(IntPtr L, System.Comparison<System.String> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single ISkeletonAnimation argument pushed through PushObject. Nothing is read back.
    /// </summary>
    private class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate    
    {
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(Spine.Unity.ISkeletonAnimation param0)
        {
                    func.BeginPCall();
                    func.PushObject(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushObject(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the animation argument.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
    }
    
    private void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// The only wrapper here that pushes its argument with PushValue; the MeshGeneratorBuffers
    /// argument goes through that overload. Nothing is read back.
    /// </summary>
    private class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate    
    {
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(Spine.Unity.MeshGeneratorBuffers param0)
        {
                    func.BeginPCall();
                    func.PushValue(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushValue(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func gives a delegate that ignores the buffers.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
            Spine.Unity.MeshGeneratorDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
    }
    
    private void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single TrackEntry argument pushed through PushObject.
    /// </summary>
    private class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate    
    {
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(Spine.TrackEntry param0)
        {
                    func.BeginPCall();
                    func.PushObject(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(Spine.TrackEntry param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushObject(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the track entry.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func);
            Spine.AnimationState.TrackEntryDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
    }
    
    private void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// A TrackEntry and an Event, both through PushObject, in that order.
    /// </summary>
    private class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate    
    {
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(Spine.TrackEntry param0, Spine.Event param1)
        {
                    func.BeginPCall();
                    func.PushObject(param0);
                    func.PushObject(param1);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushObject(param0);
                    func.PushObject(param1);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)    
    {
        // Without a function, both the entry and the event are ignored.
        if (func == null) return (param0, param1) => {};
        if (!flag)   
        {
            Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func);
            Spine.AnimationState.TrackEntryEventDelegate dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryEventDelegate dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
    }
    
    private void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single Camera argument pushed with PushSealed.
    /// </summary>
    private class UnityEngine_Camera_CameraCallback_Event : LuaDelegate    
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Camera param0)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.Camera param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the camera.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }
    
    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Pushes a string, a bool and a string, in declaration order, with no result read.
    /// </summary>
    private class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate    
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.String param0, System.Boolean param1, System.String param2)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.String param0, System.Boolean param1, System.String param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)    
    {
        // Without a function, all three values are ignored.
        if (func == null) return (param0, param1, param2) => {};
        if (!flag)   
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }
    
    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Parameterless void wrapper. Like the Action wrapper, Call uses the single func.Call() and
    /// CallWithSelf spells out the sequence to push self.
    /// </summary>
    private class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate    
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call()
        {
                    func.Call();
        }
        
        public void CallWithSelf()
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)    
    {
        // The parameterless no-op default.
        if (func == null) return () => {};
        if (!flag)   
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }
    
    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Two strings and a LogType, with the enum pushed last through plain Push.
    /// </summary>
    private class UnityEngine_Application_LogCallback_Event : LuaDelegate    
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.String param0, System.String param1, UnityEngine.LogType param2)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.String param0, System.String param1, UnityEngine.LogType param2)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.Push(param1);
                    func.Push(param2);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores both strings and the log type.
        if (func == null) return (param0, param1, param2) => {};
        if (!flag)   
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }
    
    private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single-bool void wrapper pushed through plain Push.
    /// </summary>
    private class System_Action_bool_Event : LuaDelegate    
    {
        public System_Action_bool_Event(LuaFunction func) : base(func) { }
        public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Boolean param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.Boolean param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public System.Action<System.Boolean> System_Action_bool(LuaFunction func, LuaTable self, bool flag)    
    {
        // Without a function, the bool is accepted and ignored.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func);
            System.Action<System.Boolean> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func, self);
            System.Action<System.Boolean> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Action_bool(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean>), L, pos);
    }
    
    private void Push_System_Action_bool(IntPtr L, System.Action<System.Boolean> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Parameterless but with a result, so unlike the void parameterless wrappers Call uses the
    /// full BeginPCall, PCall, EndPCall sequence to read a boolean back.
    /// </summary>
    private class System_Func_bool_Event : LuaDelegate    
    {
        public System_Func_bool_Event(LuaFunction func) : base(func) { }
        public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public System.Boolean Call()
        {
                    func.BeginPCall();
                    func.PCall();
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
        
        public System.Boolean CallWithSelf()
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PCall();
                        // Here self is the only argument, and the boolean result is read the same
                        // way as in Call.
                        System.Boolean ret = func.CheckBoolean();
                    func.EndPCall();
                        return ret;
        }
    }
        
    public System.Func<System.Boolean> System_Func_bool(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func returns false on every call.
        if (func == null) return () => { return false; };
        if (!flag)   
        {
            System_Func_bool_Event target = new System_Func_bool_Event(func);
            System.Func<System.Boolean> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Func_bool_Event target = new System_Func_bool_Event(func, self);
            System.Func<System.Boolean> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Func_bool(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Boolean>), L, pos);
    }
    
    private void Push_System_Func_bool(IntPtr L, System.Func<System.Boolean> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single float array argument pushed through plain Push, with no result read.
    /// </summary>
    private class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate    
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Single[] param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.Single[] param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)    
    {
        // A null func gives a callback that leaves the array as it was passed.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }
    
    private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single-int void wrapper pushed through plain Push.
    /// </summary>
    private class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate    
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(System.Int32 param0)
        {
                    func.BeginPCall();
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(System.Int32 param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.Push(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the int.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            UnityEngine.AudioClip.PCMSetPositionCallback dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }
    
    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single AsyncOperation argument pushed through PushObject.
    /// </summary>
    private class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate    
    {
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.AsyncOperation param0)
        {
                    func.BeginPCall();
                    func.PushObject(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.AsyncOperation param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushObject(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)    
    {
        // Without a function, the operation argument is ignored.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
            System.Action<UnityEngine.AsyncOperation> dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
            System.Action<UnityEngine.AsyncOperation> dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
    }
    
    private void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Parameterless void wrapper with the same Call and CallWithSelf split as the other
    /// no-argument void wrappers.
    /// </summary>
    private class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate    
    {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call()
        {
                    func.Call();
        }
        
        public void CallWithSelf()
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)    
    {
        // The parameterless no-op default.
        if (func == null) return () => {};
        if (!flag)   
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
            UnityEngine.Canvas.WillRenderCanvases dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
            UnityEngine.Canvas.WillRenderCanvases dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)    
    {
        
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }
    
    private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)    
    {
        ToLua.Push(L, o);
    }
        
    /// <summary>
    /// Single RectTransform argument pushed with PushSealed and no result read.
    /// </summary>
    private class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate    
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.RectTransform param0)
        {
                    func.BeginPCall();
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
        
        public void CallWithSelf(UnityEngine.RectTransform param0)
        {
                    func.BeginPCall();
                    func.Push(self);
                    func.PushSealed(param0);
                    func.PCall();
                    func.EndPCall();
        }
    }
        
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)    
    {
        // The no-op default ignores the RectTransform.
        if (func == null) return (param0) => {};
        if (!flag)   
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties dele = target.Call;
            target.method = dele.Method;
            return dele;
        }
        else
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties dele = target.CallWithSelf;
            target.method = dele.Method;
            return dele;
        }
    }    
    
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)    
    {
        
        // Last of the Check_ methods; like the rest it only forwards typeof, L and pos to
        // TypeChecker.CheckDelegateType.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }
    
    /// <summary>
    /// Last of the Push_ methods; like the rest it forwards the typed delegate to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)    
    {
        ToLua.Push(L, o);
    }
        
}
