using System;
using LuaInterface;

/// <summary>
/// Registers the ImageCropper component with Lua as a MonoBehaviour, so a cropper handed to Lua
/// gets its class; its members are not bound.
/// </summary>
public class ImageCropperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ImageCropper), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
