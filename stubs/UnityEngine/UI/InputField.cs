// Stand-in for the engine's UI input field. No typing reaches it; setting its text or UpdateLabel
// shows the text in the text component (masked for passwords and PINs).
namespace UnityEngine.UI
{
    public partial class Selectable : UnityEngine.EventSystems.UIBehaviour
    {
    }

    public partial class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        public enum ContentType
        {
            Standard = 0, Autocorrected = 1, IntegerNumber = 2, DecimalNumber = 3, Alphanumeric = 4,
            Name = 5, EmailAddress = 6, Password = 7, Pin = 8, Custom = 9,
        }

        string mText = "";

        public string text
        {
            get { return mText; }
            set { mText = value ?? ""; UpdateLabel(); }
        }
        public Text textComponent { get; set; }
        public ContentType contentType { get; set; }

        protected void UpdateLabel()
        {
            if (textComponent == null) return;
            bool hidden = contentType == ContentType.Password || contentType == ContentType.Pin;
            textComponent.text = hidden ? new string('*', mText.Length) : mText;
        }
    }
}
