// Stand-in for Unity's UI: UnityEngine.Events (UnityEvent), UnityEngine.UI (Text, Image, Button, Slider, InputField),
// UnityEngine.EventSystems (pointer handlers, PointerEventData), Canvas, RectTransformUtility and the TMPro namespace.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal List<Delegate> listeners = new List<Delegate>();

        // A copy for an instantiated object: listeners on objects of the original point at their clones
        internal UnityEventBase CloneFor(Func<object, object> remap)
        {
            var copy = (UnityEventBase)Activator.CreateInstance(GetType());
            foreach (Delegate d in listeners)
            {
                object target = d.Target == null ? null : remap(d.Target);
                copy.listeners.Add(target == d.Target ? d : Delegate.CreateDelegate(d.GetType(), target, d.Method));
            }
            return copy;
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in listeners.ToArray()) a(arg0); }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }

    public class PointerEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }
        public InputButton button;
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1;
    }

    public class Selectable : MonoBehaviour
    {
        internal bool selected;
        public virtual void Select() { selected = true; }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public UnityEvent onClick = new UnityEvent();
        public void OnPointerClick(PointerEventData e) { if (e.button == PointerEventData.InputButton.Left) onClick.Invoke(); }
    }

    public class Slider : Selectable
    {
        float min, max = 1, val;
        public UnityEvent<float> onValueChanged = new UnityEvent<float>();
        public float minValue { get { return min; } set { min = value; Set(val); } }
        public float maxValue { get { return max; } set { max = value; Set(val); } }
        public float value { get { return val; } set { Set(value); } }
        void Set(float v)
        {
            v = Mathf.Clamp(v, min, max);
            if (v == val) return;
            val = v;
            onValueChanged.Invoke(v);
        }
    }

    public class InputField : Selectable
    {
        string t = "";
        public int characterLimit;
        public UnityEvent<string> onEndEdit = new UnityEvent<string>();
        public UnityEvent<string> onValueChanged = new UnityEvent<string>();
        public string text
        {
            get { return t; }
            set
            {
                value = value ?? "";
                if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
                if (value == t) return;
                t = value;
                onValueChanged.Invoke(t);
            }
        }
        public bool isFocused => selected;
        public void ActivateInputField() { selected = true; }
    }
}

namespace UnityEngine
{
    public class Canvas : Behaviour
    {
        public Camera worldCamera;
    }

    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect == null ? screenPoint : (Vector2)rect.InverseTransformPoint(screenPoint);
            return true;
        }
    }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.MonoBehaviour
    {
        public string text = "";
    }
}
