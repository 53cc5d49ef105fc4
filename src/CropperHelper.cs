/*
 * Captures the current screen and hands it to an ImageCropper component so the user can crop it,
 * then reports the outcome to Lua. StartCrop checks the target object, picks the crop settings and
 * stores the Lua callbacks, then starts a coroutine that grabs the frame and opens the cropper.
 * The cropper's completion callback forwards the result to OnShow and frees the screenshot.
 */
using LuaInterface;
using UnityEngine;

public class CropperHelper : MonoBehaviour
{
    LuaFunction OnShow;
    LuaFunction OnResizePolicy;

    ImageCropper.Settings settings;

    public bool ovalSelection = false;
    public bool autoZoom = true;

    public float minAspectRatio = 0;
    public float maxAspectRatio = 0;

    private ImageCropper imageCropper;

    void Start()
    {

    }

    public void StartCrop(GameObject cropperGo, ImageCropper.Settings settings = null, LuaFunction OnShow = null, LuaFunction OnResizePolicy = null)
    {
        if(cropperGo == null)
        {
            LogUtil.E("ImageCropper gameObject can't be null");
            return;
        }
        imageCropper = cropperGo.GetComponent<ImageCropper>();
        if(imageCropper == null)
        {
            LogUtil.E("ImageCropper gameObject must has an ImageCropper Component");
            return;
        }
        // When no settings are passed, this component's inspector fields build them, with a
        // transparent image background.
        if(settings == null)
        {
            this.settings = new ImageCropper.Settings
            {
                ovalSelection = this.ovalSelection,
                autoZoomEnabled = autoZoom,
                imageBackground = Color.clear,
                selectionMinAspectRatio = this.minAspectRatio,
                selectionMaxAspectRatio = this.maxAspectRatio,
            };
        }
        else
        {
            this.settings = settings;
        }
        this.OnShow = OnShow;
        this.OnResizePolicy = OnResizePolicy;

        StartCoroutine(TakeScreenshotAndCrop());
    }

    private System.Collections.IEnumerator TakeScreenshotAndCrop()
    {
        // Waiting for the end of the frame lets rendering finish, so ReadPixels copies the
        // completed frame rather than a partial one.
        yield return new WaitForEndOfFrame();

        // The texture matches the screen size and has no mipmaps; Apply uploads the read pixels so
        // the cropper can display them.
        Texture2D screenshot = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
        screenshot.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        screenshot.Apply();

        if(imageCropper != null)
        {
            imageCropper.Show(screenshot, (result, originalImage, croppedImage) =>
            {
                LogUtil.D("TakeScreenshotAndCrop result = " + result);
                if (OnShow != null)
                {
                    OnShow.Call(result, originalImage, croppedImage);
                }

                // destroy original screeshot since it's not necessary anymore
                Destroy(screenshot);
                return;
            }, settings, 
            (ref int width, ref int height) =>
            {
            });
        }
    }

    void Update()
    {

    }

    void OnDestroy()
    {
        imageCropper = null;
        OnShow = null;
        OnResizePolicy = null;
    }
}
