// Stand-in for Infragistics.Win UI elements: a tree of rectangles on a control, each with the object it
// shows (its context), so that callers can find what lies under the mouse.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElement
    {
        private readonly object context;

        public UIElement(UIElement parent) : this(parent, null) { }
        public UIElement(UIElement parent, object context)
        {
            Parent = parent;
            this.context = context;
            parent?.ChildElements.Add(this);
        }

        public UIElement Parent { get; }
        public List<UIElement> ChildElements { get; } = new List<UIElement>();
        public Rectangle Rect { get; set; }
        /// <summary>The control that the element is drawn on.</summary>
        public virtual Control Control { get { return Parent?.Control; } }

        /// <summary>The object this element shows, or else its parent's.</summary>
        public virtual object GetContext() { return context ?? Parent?.GetContext(); }

        /// <summary>The nearest context, on this element or an ancestor, of the given type.</summary>
        public virtual object GetContext(Type type)
        {
            for (var e = this; e != null; e = e.Parent)
                if (e.context != null && type.IsInstanceOfType(e.context)) return e.context;
            return null;
        }

        public UIElement GetAncestor(Type type)
        {
            for (var e = Parent; e != null; e = e.Parent)
                if (type.IsInstanceOfType(e)) return e;
            return null;
        }

        /// <summary>The innermost element whose rectangle holds the point, or null.</summary>
        public virtual UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point)) return null;
            for (int i = ChildElements.Count - 1; i >= 0; i--)
            {
                var hit = ChildElements[i].ElementFromPoint(point);
                if (hit != null) return hit;
            }
            return this;
        }
    }

    /// <summary>The element that stands for a whole control; it remembers the last element the mouse entered.</summary>
    public class ControlUIElementBase : UIElement
    {
        private readonly Control control;

        public ControlUIElementBase(Control control, object context) : base(null, context) { this.control = control; }

        public override Control Control { get { return control; } }
        public virtual UIElement LastElementEntered { get; set; }
    }

    /// <summary>An element that shows a piece of text.</summary>
    public class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, string text) : base(parent) { Text = text; }
        public string Text { get; set; }
    }

    /// <summary>The text part of an editor shown in a cell.</summary>
    public class EditorWithTextDisplayTextUIElement : TextUIElement
    {
        public EditorWithTextDisplayTextUIElement(UIElement parent, string text) : base(parent, text) { }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>What a draw filter is given: the element, and the tools to draw it with.</summary>
    /// <summary>The colours an element is drawn with; a draw filter may change them before drawing.</summary>
    public struct AppearanceData
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public struct UIElementDrawParams
    {
        /// <summary>The element's colours, which a draw filter may change.</summary>
        public AppearanceData AppearanceData;

        public UIElementDrawParams(UIElement element, Graphics graphics, Font font, Brush textBrush)
        {
            Element = element; Graphics = graphics; Font = font; TextBrush = textBrush; AppearanceData = default(AppearanceData);
        }
        public UIElement Element { get; }
        public Graphics Graphics { get; }
        public Font Font { get; }
        public Brush TextBrush { get; }

        /// <summary>The glyph that makes a check editor look like an option button.</summary>
        public static GlyphInfoBase RadioButtonGlyphInfo { get; } = new GlyphInfoBase { Description = "RadioButton" };
    }

    /// <summary>Lets the program draw an element itself, before or after its own drawing.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    /// <summary>One link in the chain of a property change: what changed, on which object, and what it set off.</summary>
    public class PropChangeInfo
    {
        public PropChangeInfo(object source, object propId, PropChangeInfo trigger) { Source = source; PropId = propId; Trigger = trigger; }
        public object Source { get; }
        public object PropId { get; }
        public PropChangeInfo Trigger { get; }

        /// <summary>The link in the chain for the given property, or null.</summary>
        public PropChangeInfo FindPropId(object propId)
        {
            for (var i = this; i != null; i = i.Trigger)
                if (Equals(i.PropId, propId)) return i;
            return null;
        }

        /// <summary>The first source in the chain of the given type, or null.</summary>
        public object FindSource(Type type)
        {
            for (var i = this; i != null; i = i.Trigger)
                if (type.IsInstanceOfType(i.Source)) return i.Source;
            return null;
        }
    }

    public class PropertyChangedEventArgs : EventArgs
    {
        public PropertyChangedEventArgs(PropChangeInfo changeInfo) { ChangeInfo = changeInfo; }
        public PropChangeInfo ChangeInfo { get; }
    }

    public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
}
