using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Custom implement of standard inputField, inorder to extend some functions
/// </summary>
public class MyInputField : InputField
{
    public void RefreshLabel()
    {
        // Exposes the protected UpdateLabel so outside code can redraw the displayed text.
        base.UpdateLabel();
    }
}
