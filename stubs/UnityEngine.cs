// Stand-in for the Unity engine: only what src/AutoGridLayout.cs uses. It lays nothing out.
using System;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public class ExecuteInEditMode : Attribute { }
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName, int order) { }
    }
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }
    public static class Mathf
    {
        public static int CeilToInt(float f) => (int)Math.Ceiling(f);
    }
    public class Rect { public float width, height; }
    public class RectTransform { public Rect rect = new Rect(); }
    public class Transform { public int childCount; }
    public class RectOffset { public int left, right, top, bottom; }
}

namespace UnityEngine.UI
{
    public class GridLayoutGroup
    {
        public Vector2 cellSize, spacing;
        public RectOffset padding;
        public RectTransform rectTransform = new RectTransform();
        public Transform transform = new Transform();
        /// <summary>
        /// Empty here, unlike Unity, whose version collects the child rects and sets the horizontal
        /// minimum and preferred sizes.
        /// </summary>
        public virtual void CalculateLayoutInputHorizontal() { }
    }
}
