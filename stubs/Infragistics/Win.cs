// Stand-in for the third-party suite's shared appearance object and enums: plain data holders
// that the designer code fills and the other stand-ins read.
namespace Infragistics.Win
{
    public enum AutoCompleteMode
    {
        Append,
        Suggest
    }

    public enum DefaultableBoolean
    {
        False,
        True
    }

    public enum UIElementBorderStyle
    {
        None,
        Rounded1,
        Rounded3,
        Solid
    }

    public enum EmbeddableElementDisplayStyle
    {
        Default
    }

    public class Appearance
    {
        private readonly object fontData = new object();

        public string ForceApplyResources { get; set; }

        /// <summary>
        /// The target of the designer's "appearanceN.FontData" resources. The stand-in keeps no
        /// font settings, so ApplyResources finds no property to set and skips those entries.
        /// </summary>
        public object FontData
        {
            get { return fontData; }
        }

        /// <summary>An index into the owner's image list (int) or an image object.</summary>
        public object Image { get; set; }
    }
}
