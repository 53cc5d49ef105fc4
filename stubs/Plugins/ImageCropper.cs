// Replacement for the ImageCropper plug-in: a component that crops a texture and calls back.
using UnityEngine;

public partial class ImageCropper : MonoBehaviour
{
    public delegate void CropResult(bool result, Texture originalImage, Texture2D croppedImage);
    public delegate void ImageResizePolicy(ref int width, ref int height);

    public partial class Settings
    {
    }
}
