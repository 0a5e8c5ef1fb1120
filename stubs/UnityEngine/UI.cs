// Stand-in for Unity's UI (UnityEngine.UI): Text, Image and Slider keep the values the scripts set.
namespace UnityEngine.UI
{
    public sealed class Text : Component
    {
        public string text { get; set; }

        public Color color { get; set; } = Color.black;

        public override string ToString() => text;
    }

    public sealed class Image : Component
    {
        float fill = 1f;

        public Sprite sprite { get; set; }

        public Color color { get; set; } = Color.white;

        /// <summary>Kept within 0..1, as Unity clamps it.</summary>
        public float fillAmount
        {
            get { return fill; }
            set { fill = value < 0 ? 0 : value > 1 ? 1 : value; }
        }

        public override string ToString() => "sprite " + (sprite == null ? "none" : sprite.name) + ", " + color;
    }

    public sealed class Slider : Component
    {
        float current;

        public float maxValue { get; set; } = 1f;

        /// <summary>Kept within 0..maxValue, as Unity clamps it.</summary>
        public float value
        {
            get { return current; }
            set { current = value < 0 ? 0 : value > maxValue ? maxValue : value; }
        }

        public override string ToString() => value + " / " + maxValue;
    }
}
