// Replacement for the ImageCropper plug-in: a component that crops a texture and calls back.
// Nothing is shown and no one drags the selection: Show crops at once to the selection that the
// settings' initial padding leaves (each padding a fraction, 0 to 1, of the image's width or
// height; top is the upper edge), lets the resize policy change the cropped size, scales the
// selection to that size (nearest pixel) and calls back. An empty selection or size calls back
// with false and no cropped image. The other settings are kept and change nothing here.
using UnityEngine;

public partial class ImageCropper : MonoBehaviour
{
    public delegate void CropResult(bool result, Texture originalImage, Texture2D croppedImage);
    public delegate void ImageResizePolicy(ref int width, ref int height);

    // The values are not named by the project's code; Lua sets them as numbers.
    public enum Button { }
    public enum Visibility { }
    public enum Orientation { }

    public class Settings
    {
        public bool autoZoomEnabled;
        public bool pixelPerfectSelection;
        public bool ovalSelection;
        public bool markTextureNonReadable;
        public Color imageBackground;
        public Button visibleButtons;
        public Visibility guidelinesVisibility;
        public Orientation initialOrientation;
        public Vector2 selectionMinSize;
        public Vector2 selectionMaxSize;
        public float selectionMinAspectRatio;
        public float selectionMaxAspectRatio;
        public float selectionInitialPaddingLeft;
        public float selectionInitialPaddingTop;
        public float selectionInitialPaddingRight;
        public float selectionInitialPaddingBottom;
    }

    public void Show(Texture2D image, CropResult onCrop, Settings settings, ImageResizePolicy croppedImageResizePolicy)
    {
        settings = settings ?? new Settings();
        int left = Pad(settings.selectionInitialPaddingLeft, image.width);
        int bottom = Pad(settings.selectionInitialPaddingBottom, image.height);
        int w = image.width - left - Pad(settings.selectionInitialPaddingRight, image.width);
        int h = image.height - bottom - Pad(settings.selectionInitialPaddingTop, image.height);
        int cw = w, ch = h;
        if (w > 0 && h > 0 && croppedImageResizePolicy != null) croppedImageResizePolicy(ref cw, ref ch);
        if (w <= 0 || h <= 0 || cw <= 0 || ch <= 0)
        {
            onCrop(false, image, null);
            return;
        }
        Texture2D cropped = new Texture2D(cw, ch, image.format, false);
        for (int y = 0; y < ch; y++)
            for (int x = 0; x < cw; x++) cropped.SetPixel(x, y, image.GetPixel(left + x * w / cw, bottom + y * h / ch));
        cropped.Apply();
        onCrop(true, image, cropped);
    }

    static int Pad(float fraction, int size) { return Mathf.RoundToInt(Mathf.Clamp01(fraction) * size); }
}
